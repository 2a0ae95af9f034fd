/*
 * Holds one UserContext per process. It is created on the first GetCurUserContext call under a
 * lock, so every later call returns the same instance.
 */
namespace Com.Obvivio.PubSystem.Common.Util
{
    public static class CommonUIUtil
    {
        private static readonly object signInLock = new object();
        private static UserContext currentUserContext;

        /// <summary>
        /// 当前登录用户上下文（登录时取得一次）。
        /// </summary>
        public static UserContext GetCurUserContext()
        {
            lock (signInLock)
            {
                if (currentUserContext == null)
                    currentUserContext = new UserContext();
                return currentUserContext;
            }
        }
    }
}
