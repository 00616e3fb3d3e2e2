// Stand-in for the Easy Save 2 package: ES2Writer, which collects values under tags and saves them
// to a file or, with SaveLocation.Memory, to bytes the caller takes from `stream`. Written from the
// scripts' calls; not its code. Nothing reaches the file until Save(); disposing without Save()
// writes nothing.
using System;
using System.Collections.Generic;
using System.IO;

public class ES2Writer : IDisposable
{
    private readonly string path;
    private readonly ES2Settings settings;
    private readonly List<KeyValuePair<string, object>> entries = new List<KeyValuePair<string, object>>();
    private readonly Dictionary<string, int> indexByTag = new Dictionary<string, int>();
    private bool disposed;

    /// <summary>The bytes of the last Save() when saving to memory; empty before that.</summary>
    public ES2Stream stream { get; private set; } = new ES2Stream();

    private ES2Writer(string path, ES2Settings settings)
    {
        this.path = path;
        this.settings = settings ?? new ES2Settings();
    }

    public static ES2Writer Create(string path)
    {
        if (string.IsNullOrEmpty(path))
        {
            throw new ArgumentException("ES2 stand-in: a writer needs a file path", nameof(path));
        }
        return new ES2Writer(path, new ES2Settings());
    }

    public static ES2Writer Create(ES2Settings settings)
    {
        if (settings == null || settings.saveLocation != ES2Settings.SaveLocation.Memory)
        {
            throw new ArgumentException("ES2 stand-in: a writer without a path must save to memory", nameof(settings));
        }
        return new ES2Writer(null, settings);
    }

    public void Write(int value, string tag) { Put(tag, value); }
    public void Write(float value, string tag) { Put(tag, value); }
    public void Write(bool value, string tag) { Put(tag, value); }
    public void Write(string value, string tag) { Put(tag, value ?? ""); }

    /// <summary>Saves, keeping any tags already in the file that this writer did not write.</summary>
    public void Save()
    {
        Save(true);
    }

    /// <summary>
    /// Saves what was written. keepOtherTags: when saving to a file that already holds tags this
    /// writer did not write, true keeps them and false drops them (the file then holds exactly
    /// this writer's tags). Memory saves hold exactly this writer's tags.
    /// </summary>
    public void Save(bool keepOtherTags)
    {
        if (disposed)
        {
            throw new ObjectDisposedException(nameof(ES2Writer));
        }
        if (path == null)
        {
            stream = new ES2Stream(ES2Format.Encode(entries));
            return;
        }

        var toSave = new List<KeyValuePair<string, object>>();
        if (keepOtherTags && File.Exists(path))
        {
            foreach (var old in ES2Format.Decode(File.ReadAllBytes(path), path))
            {
                if (!indexByTag.ContainsKey(old.Key))
                {
                    toSave.Add(old);
                }
            }
        }
        toSave.AddRange(entries);
        byte[] bytes = ES2Format.Encode(toSave);

        string folder = Path.GetDirectoryName(Path.GetFullPath(path));
        if (!string.IsNullOrEmpty(folder))
        {
            Directory.CreateDirectory(folder);
        }
        // Written beside the file first, so a failed write leaves the old file whole.
        string temp = path + ".tmp";
        File.WriteAllBytes(temp, bytes);
        File.Move(temp, path, true);
    }

    public void Dispose()
    {
        disposed = true;
    }

    private void Put(string tag, object value)
    {
        if (disposed)
        {
            throw new ObjectDisposedException(nameof(ES2Writer));
        }
        if (tag == null)
        {
            throw new ArgumentNullException(nameof(tag));
        }
        int index;
        if (indexByTag.TryGetValue(tag, out index))
        {
            entries[index] = new KeyValuePair<string, object>(tag, value);
        }
        else
        {
            indexByTag[tag] = entries.Count;
            entries.Add(new KeyValuePair<string, object>(tag, value));
        }
    }
}

/// <summary>The bytes a memory writer saved, as the scripts take them.</summary>
public class ES2Stream
{
    private readonly byte[] bytes;

    internal ES2Stream()
    {
        bytes = new byte[0];
    }

    internal ES2Stream(byte[] bytes)
    {
        this.bytes = bytes;
    }

    /// <summary>A copy of every byte saved.</summary>
    public byte[] ReadAllBytes()
    {
        return (byte[])bytes.Clone();
    }
}
