/*
 * Hands out one shared instance of T per closed generic type, created once and returned by every
 * call.
 */
namespace WMS.Business
{
    /// <summary>
    /// 业务对象工厂：每个业务类一个实例
    /// </summary>
    public static class IBussFactory<T> where T : new()
    {
        private static readonly T instance = new T();

        public static T Instance()
        {
            return instance;
        }
    }
}
