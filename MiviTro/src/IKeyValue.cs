/*
 * Read-only lookup where each value is addressed by a key plus an item name.
 */
using System.Collections.Generic;

namespace MiviTro
{
    public interface IKeyValue
    {
        object this[string key, string item]
        {
            get;
        }

        bool ContainsKey(string key);

        IEnumerable<string> Keys { get; }
    }
}
