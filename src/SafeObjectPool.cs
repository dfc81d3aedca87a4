using System.Collections.Generic;

/// <summary>
/// 线程安全的类对象
/// Thread safety of the pool type objects.
/// </summary>
/// <typeparam name="T">Pool Type</typeparam>
public class SafeObjectPool<T> where T : new()
{
    private static T _lastObject = default(T);
    /// <summary>
    /// Static, so every caller shares one pool per T; creating and reclaiming both lock this stack.
    /// </summary>
    private static Stack<T> _objects = new Stack<T>();

    /// <summary>
    /// 创建一个对象.
    /// Create a object.
    /// </summary>
    /// <returns>T</returns>
    public static T CreateObject()
    {
        // Count check and Pop run under one lock so two threads cannot take the same object.
        lock (_objects)
        {
            if (_objects.Count > 0)
            {
                _lastObject = _objects.Pop();
                return _lastObject;
            }
            else
            {
                // An empty pool never waits; it builds a fresh object instead.
                return new T();
            }
        }
    }

    /// <summary>
    /// 回收一个对象
    /// Reclaim a object.
    /// </summary>
    /// <param name="item">pool type object.</param>
    public static void ReclaimObject(T item)
    {
        lock (_objects)
        {
            _objects.Push(item);
        }
    }

    /// <summary>
    /// 清除掉当前对象池,内部无引用
    /// clear all 
    /// </summary>
    public static void Clear()
    {
        // The stack stays, so the pool can be used again after it is cleared.
        lock (_objects)
        {
            while (_objects.Count > 0)
                _objects.Pop();
        }
    }
}
