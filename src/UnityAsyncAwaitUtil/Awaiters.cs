using System;
using System.Collections;
using System.Runtime.CompilerServices;
using UnityAsyncAwaitUtil;
using UnityEngine;

public static class Awaiters
{
    /// <summary>
    /// Awaited on any thread, resumes the method on Unity's main thread at the end of a frame.
    /// </summary>
    public static EndOfFrameAwaiter EndOfFrame
    {
        get { return new EndOfFrameAwaiter(); }
    }
}

public class EndOfFrameAwaiter : INotifyCompletion
{
    public bool IsCompleted
    {
        get { return false; }
    }

    public EndOfFrameAwaiter GetAwaiter()
    {
        return this;
    }

    public void GetResult()
    {
    }

    public void OnCompleted(Action continuation)
    {
        // The coroutine runner is a GameObject, so it is reached from the main thread only.
        SyncContextUtil.UnitySynchronizationContext.Post(
            _ => AsyncCoroutineRunner.Instance.StartCoroutine(RunAtEndOfFrame(continuation)), null);
    }

    static IEnumerator RunAtEndOfFrame(Action continuation)
    {
        yield return new WaitForEndOfFrame();
        continuation();
    }
}
