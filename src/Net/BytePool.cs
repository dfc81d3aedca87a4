/*
 * Keeps a static pool of byte arrays keyed by exact length, shared by all threads through a lock
 * on the dictionary. GetBytesBylen pops a stored array of the requested length or allocates a new
 * one. ReclaimObject zeroes a buffer and pushes it onto the stack for its length. Clear empties
 * every stack and removes all keys.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Net
{
    public class BytePool
    {
        private const int SOBJ_MAX_COUNT = 5;
        /// <summary>
        /// Each key is an exact array length, so a 100-byte request never reuses a 128-byte array.
        /// </summary>
        static Dictionary<int, Stack<byte[]>> _objects = new Dictionary<int, Stack<byte[]>>();
        public static byte[] GetBytesBylen(int len)
        {
            lock (_objects)
            {
                Stack<byte[]> stack;
                //存在，并且存储的静态的数量大于零就可以使用，
                if (_objects.TryGetValue(len, out stack) && stack.Count > 0)
                {
                    return stack.Pop();
                }
                else
                {
                    // A new array is allocated when no stack exists for this length or the stack
                    // is empty.
                    return new byte[len];
                }
            }
        }
        public static void ReclaimObject(byte[] buf)
        {
            // Zeroing happens before the lock is taken, so a buffer is already cleared by the time
            // another caller can pop it.
            for (int i = 0; i < buf.Length; i++)
            {
                buf[i] = 0;
            }
            lock (_objects)
            {
                Stack<byte[]> stack;
                int len = buf.Length;
                if (_objects.TryGetValue(len, out stack))
                {
                    // The check runs before the push, so a stack can hold up to six arrays: at a
                    // count of 5 the buffer is pushed, at 6 it is dropped.
                    if (stack.Count > SOBJ_MAX_COUNT)
                    {
                        return;
                    }
                    stack.Push(buf);
                }
                else
                {
                    // The first buffer of a new length creates that length's stack.
                    stack = new Stack<byte[]>();
                    stack.Push(buf);
                    _objects.Add(len, stack);
                }
            }
        }
        public static void Clear()
        {
            lock (_objects)
            {
                foreach (KeyValuePair<int, Stack<byte[]>> pair in _objects)
                {
                    pair.Value.Clear();
                }
                _objects.Clear();
            }
        }
    }
}
