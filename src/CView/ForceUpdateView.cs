namespace CView
{
    /// <summary>
    /// The window that asks for an update from the store: a message and the store's address.
    /// </summary>
    public class ForceUpdateView : UIBase
    {
        public string message;
        public string storeUrl;

        // param: the update message, the store URL.
        public override void InitView(object[] param)
        {
            message = param != null && param.Length > 0 ? param[0] as string : null;
            storeUrl = param != null && param.Length > 1 ? param[1] as string : null;
        }

        public override void RecoverView()
        {
            message = null;
            storeUrl = null;
        }
    }
}
