// Stand-in for Unity's UnityWebRequest and DownloadHandler (UnityEngine.Networking): a real HTTP GET or file:// read off the main thread.
namespace UnityEngine.Networking
{
    public partial class UnityWebRequest : System.IDisposable
    {
        WebTransfer transfer;
        public string url { get; private set; }
        public DownloadHandler downloadHandler { get; private set; }

        public static UnityWebRequest Get(string uri)
        {
            UnityWebRequest request = new UnityWebRequest();
            request.url = uri;
            request.downloadHandler = new DownloadHandler(request);
            return request;
        }

        /// <summary>Starts the request; the operation is done when the answer or an error is in.</summary>
        public UnityWebRequestAsyncOperation Send()
        {
            // A second Send here starts no new transfer and wraps the first one in a fresh
            // operation, unlike Unity, which throws when a request that was already sent is sent
            // again.
            if (transfer == null) transfer = new WebTransfer(url, null);
            return new UnityWebRequestAsyncOperation(this);
        }

        public bool isDone { get { return transfer != null && transfer.done; } }
        public bool isNetworkError { get { return isDone && transfer.failure != null; } }
        public bool isHttpError { get { return isDone && transfer.status >= 400; } }

        public string error
        {
            get
            {
                if (isNetworkError) return transfer.failure;
                return isHttpError ? "HTTP/1.1 " + transfer.status + " " + transfer.reason : null;
            }
        }

        /// <summary>Stops the transfer if it is still running.</summary>
        public void Dispose() { if (transfer != null) transfer.Cancel(); }

        internal byte[] Received() { return isDone ? transfer.bytes : null; }
        internal string ReceivedText() { return isDone ? transfer.Text() : null; }
    }

    public partial class UnityWebRequestAsyncOperation : AsyncOperation
    {
        public UnityWebRequest webRequest { get; private set; }

        internal UnityWebRequestAsyncOperation(UnityWebRequest request) { webRequest = request; }

        public override bool isDone { get { return webRequest.isDone; } }
    }

    public partial class DownloadHandler
    {
        readonly UnityWebRequest request;

        internal DownloadHandler(UnityWebRequest request) { this.request = request; }

        public byte[] data { get { return request.Received(); } }
        public string text { get { return request.ReceivedText(); } }
    }
}
