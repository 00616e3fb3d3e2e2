// Stand-in for the Easy Save 2 package: ES2Reader, which reads back by tag, with its type, what an
// ES2Writer saved to a file or to bytes. Written from the scripts' calls; not its code. A missing
// file, a missing tag or a value of another type throws.
using System;
using System.Collections.Generic;
using System.IO;

public class ES2Reader : IDisposable
{
    private readonly Dictionary<string, object> values = new Dictionary<string, object>();
    private readonly string source;
    private bool disposed;

    private ES2Reader(byte[] bytes, string source)
    {
        this.source = source;
        foreach (var entry in ES2Format.Decode(bytes, source))
        {
            values[entry.Key] = entry.Value;
        }
    }

    public static ES2Reader Create(string path)
    {
        if (!File.Exists(path))
        {
            throw new FileNotFoundException("ES2 stand-in: no save file at " + path, path);
        }
        return new ES2Reader(File.ReadAllBytes(path), path);
    }

    /// <summary>Reads bytes that a memory writer saved (trailing padding is ignored).</summary>
    public static ES2Reader Create(byte[] bytes, ES2Settings settings)
    {
        if (bytes == null)
        {
            throw new ArgumentNullException(nameof(bytes));
        }
        return new ES2Reader(bytes, "the given bytes");
    }

    public bool TagExists(string tag)
    {
        return tag != null && values.ContainsKey(tag);
    }

    public T Read<T>(string tag)
    {
        if (disposed)
        {
            throw new ObjectDisposedException(nameof(ES2Reader));
        }
        object value;
        if (tag == null || !values.TryGetValue(tag, out value))
        {
            throw new KeyNotFoundException("ES2 stand-in: no tag \"" + tag + "\" in " + source);
        }
        if (!(value is T))
        {
            throw new InvalidCastException("ES2 stand-in: tag \"" + tag + "\" in " + source + " holds "
                + ES2Format.NameOf(ES2Format.CodeOf(value)) + ", not " + typeof(T).Name);
        }
        return (T)value;
    }

    public void Dispose()
    {
        disposed = true;
    }
}
