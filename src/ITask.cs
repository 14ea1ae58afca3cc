/// <summary>
/// A piece of work that runs once started.
/// </summary>
public interface ITask
{
    void Start();
}
