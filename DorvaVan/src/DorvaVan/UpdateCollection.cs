using System;
using System.Collections.Generic;
using System.Linq;

namespace DorvaVan
{
    public static class UpdateCollection
    {
        /// <summary>Runs the action on each element; a lazy source is read to the end first.</summary>
        public static void Update<T>(IEnumerable<T> source, Action<T> action)
        {
            foreach (T item in source.ToList())
                action(item);
        }
    }
}
