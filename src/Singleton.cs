/// <summary>
/// Returns one T, created eagerly by the static field initializer.
/// </summary>
public class Singleton<T> where T:new()
{
    protected Singleton()
    {
    }
    private static T _instance = new T();
    public static T Instance
    {
        get
        {
            return _instance;
        }
    }
}
