/// <summary>
/// Work that ThreadManager runs once a frame, in its LateUpdate.
/// </summary>
public interface IUpdate
{
    void Update();
}
