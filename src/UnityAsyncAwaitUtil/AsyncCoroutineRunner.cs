/*
 * Lazily creates one hidden GameObject with this component on first access, and the object stays
 * alive across scene loads.
 */
using UnityEngine;

namespace UnityAsyncAwaitUtil
{
    public class AsyncCoroutineRunner : MonoBehaviour
    {
      
        static AsyncCoroutineRunner _instance;

        public static AsyncCoroutineRunner Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new GameObject("AsyncCoroutineRunner").AddComponent<AsyncCoroutineRunner>();
                }
                return _instance;
            }
        }
     
        private void Awake()
        {
            // HideAndDontSave hides the object and keeps it from being saved; DontDestroyOnLoad
            // keeps it through scene changes.
            gameObject.hideFlags = HideFlags.HideAndDontSave;
            DontDestroyOnLoad(gameObject);
        }
     
    }
}
