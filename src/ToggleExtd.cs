/*
 * Extension methods on Toggle that add, remove, or clear onValueChanged listeners, so callers can
 * skip naming the event. RemoveAllListeners clears only the toggle's value event.
 */
using UnityEngine.Events;
using UnityEngine.UI;

public static class ToggleExtd
{
    public static void OnValueChanged(this Toggle tg, UnityAction<bool> cb)
    {
        tg.onValueChanged.AddListener(cb);
    }

    public static void RmOnValueChanged(this Toggle tg, UnityAction<bool> cb)
    {
        tg.onValueChanged.RemoveListener(cb);
    }
    
    public static void RemoveAllListeners(this Toggle tg)
    {
        tg.onValueChanged.RemoveAllListeners();
    }
}
