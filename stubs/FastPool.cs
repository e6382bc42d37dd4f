// Plain stand-in for the FastPool asset: one pool for each id, handing out new instances.
using System.Collections.Generic;

public static class FastPoolManager
{
    private static readonly Dictionary<int, FastPool> pools = new Dictionary<int, FastPool>();

    public static FastPool GetPool(int id)
    {
        if (!pools.TryGetValue(id, out FastPool pool))
        {
            pool = pools[id] = new FastPool();
        }
        return pool;
    }
}

public class FastPool
{
    public T FastInstantiate<T>() where T : new()
    {
        return new T();
    }
}
