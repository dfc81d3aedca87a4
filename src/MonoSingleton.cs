using UnityEngine;

/// <summary>
/// A MonoBehaviour singleton: the first instance to wake claims Instance and lives across scene
/// loads.
/// </summary>
public abstract class MonoSingleton<T> : MonoBehaviour where T : MonoSingleton<T>
{
    public static T Instance;

    private void Awake()
    {
        // A later duplicate, as when the scene is loaded again, is destroyed and does not run OnInit.
        if (Instance == null)
        {
            Instance = this as T;
        }
        else
        {
            Destroy(gameObject);
            return;
        }
        DontDestroyOnLoad(gameObject);
        OnInit();
    }

    protected virtual void OnInit()
    {

    }

    public void DestroySelf()
    {
        DisposeSelf();
        // Instance is cleared before the object is destroyed, so later calls to Instance return
        // null and do not reach a destroyed object.
        Instance = null;
        Destroy(gameObject);
    }

    public virtual void DisposeSelf()
    {

    }
}
