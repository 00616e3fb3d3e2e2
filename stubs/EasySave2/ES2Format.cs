// Stand-in for the Easy Save 2 package: the byte layout shared by ES2Writer and ES2Reader. A
// format of this stand-in's own, not the package's:
//   4 bytes "ES2S", 1 byte version (1), int32 entry count, then per entry:
//   tag (BinaryWriter string), 1 byte type code, the value (BinaryWriter encoding of that type).
// Anything after the last entry (a caller padding the bytes with zeros) is ignored.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

internal static class ES2Format
{
    private static readonly byte[] Magic = Encoding.ASCII.GetBytes("ES2S");
    private const byte Version = 1;

    internal const byte TypeInt = 1;
    internal const byte TypeFloat = 2;
    internal const byte TypeBool = 3;
    internal const byte TypeString = 4;

    internal static byte CodeOf(object value)
    {
        if (value is int) return TypeInt;
        if (value is float) return TypeFloat;
        if (value is bool) return TypeBool;
        if (value is string) return TypeString;
        // Only int, float, bool and string get a type code here, and any other value, null
        // included, throws. Easy Save 2 itself also saves many other types, such as vectors and
        // arrays.
        throw new NotSupportedException("ES2 stand-in: no encoding for " + (value == null ? "null" : value.GetType().Name));
    }

    internal static string NameOf(byte code)
    {
        switch (code)
        {
            case TypeInt: return "int";
            case TypeFloat: return "float";
            case TypeBool: return "bool";
            case TypeString: return "string";
            default: return "type " + code;
        }
    }

    /// <summary>Entries in the order they were first written.</summary>
    internal static byte[] Encode(List<KeyValuePair<string, object>> entries)
    {
        using (var ms = new MemoryStream())
        {
            using (var bw = new BinaryWriter(ms, Encoding.UTF8, true))
            {
                bw.Write(Magic);
                bw.Write(Version);
                bw.Write(entries.Count);
                foreach (var entry in entries)
                {
                    byte code = CodeOf(entry.Value);
                    bw.Write(entry.Key);
                    bw.Write(code);
                    switch (code)
                    {
                        case TypeInt: bw.Write((int)entry.Value); break;
                        case TypeFloat: bw.Write((float)entry.Value); break;
                        case TypeBool: bw.Write((bool)entry.Value); break;
                        case TypeString: bw.Write((string)entry.Value); break;
                    }
                }
            }
            return ms.ToArray();
        }
    }

    internal static List<KeyValuePair<string, object>> Decode(byte[] bytes, string source)
    {
        var entries = new List<KeyValuePair<string, object>>();
        try
        {
            using (var br = new BinaryReader(new MemoryStream(bytes, false), Encoding.UTF8))
            {
                byte[] magic = br.ReadBytes(Magic.Length);
                if (magic.Length != Magic.Length || !AreEqual(magic, Magic))
                {
                    throw new InvalidDataException("ES2 stand-in: " + source + " holds no saved data");
                }
                byte version = br.ReadByte();
                if (version != Version)
                {
                    throw new InvalidDataException("ES2 stand-in: " + source + " has unknown version " + version);
                }
                int count = br.ReadInt32();
                for (int i = 0; i < count; i++)
                {
                    string tag = br.ReadString();
                    byte code = br.ReadByte();
                    object value;
                    switch (code)
                    {
                        case TypeInt: value = br.ReadInt32(); break;
                        case TypeFloat: value = br.ReadSingle(); break;
                        case TypeBool: value = br.ReadBoolean(); break;
                        case TypeString: value = br.ReadString(); break;
                        default:
                            throw new InvalidDataException("ES2 stand-in: " + source + " has unknown type code " + code + " at tag \"" + tag + "\"");
                    }
                    entries.Add(new KeyValuePair<string, object>(tag, value));
                }
            }
        }
        catch (EndOfStreamException)
        {
            throw new InvalidDataException("ES2 stand-in: " + source + " ends in the middle of its data");
        }
        return entries;
    }

    private static bool AreEqual(byte[] a, byte[] b)
    {
        for (int i = 0; i < a.Length; i++)
        {
            if (a[i] != b[i]) return false;
        }
        return true;
    }
}
