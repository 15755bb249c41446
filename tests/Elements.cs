using System;
using System.Collections.Generic;
using Xunit;

// BaanServer is static: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Elements
{
    // Every element that an iterator of the library hands out, in order.
    public static List<T> Of<T>(Func<bool> hasMoreElements, Func<T> nextElement)
    {
        var elements = new List<T>();
        while (hasMoreElements()) elements.Add(nextElement());
        return elements;
    }
}
