/*
 * Passes received RecMsg objects from one thread to another through a ConcurrentQueue in FIFO
 * order. TryDeRecQueue returns false when the queue is empty, and ClearRecQueue drops everything
 * pending.
 */
using System.Collections.Concurrent;
using UnityEngine;

namespace Net
{
    public class RecQueueService
    {
        private ConcurrentQueue<RecMsg> RecConcurrentQueue = new ConcurrentQueue<RecMsg>();
        /// <summary>
        /// 进入线程安全队列
        /// </summary>
        /// <param name="reMsg"></param>
        public void EnRecQueue(RecMsg reMsg)
        {
            RecConcurrentQueue.Enqueue(reMsg);
        }
        /// <summary>
        /// 从线程安全的队列中取出数据
        /// </summary>
        /// <param name="recMsg"></param>
        /// <returns></returns>
        /// 
        public bool TryDeRecQueue(out RecMsg recMsg)
        {
            return RecConcurrentQueue.TryDequeue(out recMsg);
        }
        public void ClearRecQueue()
        {
            RecMsg recMsg;
            // Keeps dequeuing until the queue is empty. Messages enqueued by other threads while
            // the loop runs may be dropped as well.
            while (RecConcurrentQueue.TryDequeue(out recMsg))
            {

            }
        }
    }
}
