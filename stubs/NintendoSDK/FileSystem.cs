// Stand-in for the console SDK's nn.fs: save storage and files. The console is a device, not
// rebuilt here: the save storage is "mounted" on a folder of this machine, named by the
// environment variable NN_SAVE_DIR (default ~/.local/share/nn-save/), and "<mount>:/a/b" is the
// file <folder>/a/b. Files are really created, written, read and deleted there. Writes go straight
// to the folder, so Commit only checks the mount. A plain stand-in written from the scripts' calls,
// not the SDK's code.
using System;
using System.Collections.Generic;
using System.IO;

namespace nn.fs
{
    public enum EntryType
    {
        Directory = 0,
        File = 1
    }

    [Flags]
    public enum OpenFileMode
    {
        Read = 1,
        Write = 2,
        AllowAppend = 4
    }

    [Flags]
    public enum WriteOption
    {
        None = 0,
        Flush = 1
    }

    /// <summary>An open file: an id into the stand-in's table of open files.</summary>
    public struct FileHandle
    {
        internal int id;
    }

    public static class SaveData
    {
        /// <summary>Mounts the user's save storage (the NN_SAVE_DIR folder, made when missing) under name.</summary>
        public static Result Mount(string name, nn.account.Uid uid)
        {
            if (string.IsNullOrEmpty(name) || name.Contains(":") || name.Contains("/"))
            {
                return FsResults.InvalidMountName;
            }
            if (!uid.IsValid())
            {
                return FsResults.InvalidUser;
            }
            if (Mounts.IsMounted(name))
            {
                return FsResults.MountNameAlreadyExists;
            }
            // Every valid uid mounts this same folder, so all users share one set of saves; the
            // SDK mounts the save data of the user that is passed in.
            string folder = Mounts.SaveFolder();
            Directory.CreateDirectory(folder);
            Mounts.Add(name, folder);
            return Result.Success;
        }

        public static Result Commit(string name)
        {
            if (!Mounts.IsMounted(name))
            {
                return FsResults.NotMounted;
            }
            if (Files.AnyOpenForWrite(name))
            {
                return FsResults.WriteFileNotClosed;
            }
            return Result.Success;
        }
    }

    public static class FileSystem
    {
        public static Result GetEntryType(ref EntryType type, string path)
        {
            string local;
            Result r = Mounts.Resolve(path, out local);
            if (!r.IsSuccess())
            {
                return r;
            }
            if (Directory.Exists(local))
            {
                type = EntryType.Directory;
                return Result.Success;
            }
            if (System.IO.File.Exists(local))
            {
                type = EntryType.File;
                return Result.Success;
            }
            return FsResults.PathNotFound;
        }

        public static void Unmount(string name)
        {
            Files.CloseAll(name);
            Mounts.Remove(name);
        }
    }

    public static class File
    {
        /// <summary>Makes a file of size zero bytes; fails when the path is taken or its folder is missing.</summary>
        public static Result Create(string path, long size)
        {
            string local;
            Result r = Mounts.Resolve(path, out local);
            if (!r.IsSuccess())
            {
                return r;
            }
            if (size < 0)
            {
                return FsResults.OutOfRange;
            }
            if (System.IO.File.Exists(local) || Directory.Exists(local))
            {
                return FsResults.PathAlreadyExists;
            }
            if (!Directory.Exists(Path.GetDirectoryName(local)))
            {
                return FsResults.PathNotFound;
            }
            using (var fs = new FileStream(local, FileMode.CreateNew, FileAccess.Write))
            {
                fs.SetLength(size);
            }
            return Result.Success;
        }

        public static Result Delete(string path)
        {
            string local;
            Result r = Mounts.Resolve(path, out local);
            if (!r.IsSuccess())
            {
                return r;
            }
            if (!System.IO.File.Exists(local))
            {
                return FsResults.PathNotFound;
            }
            if (Files.IsOpen(local))
            {
                return FsResults.TargetLocked;
            }
            System.IO.File.Delete(local);
            return Result.Success;
        }

        public static Result Open(ref FileHandle handle, string path, OpenFileMode mode)
        {
            string local;
            Result r = Mounts.Resolve(path, out local);
            if (!r.IsSuccess())
            {
                return r;
            }
            if ((mode & (OpenFileMode.Read | OpenFileMode.Write)) == 0)
            {
                return FsResults.InvalidOpenMode;
            }
            if (!System.IO.File.Exists(local))
            {
                return FsResults.PathNotFound;
            }
            if (Files.IsOpen(local))
            {
                return FsResults.TargetLocked;
            }
            FileAccess access = (mode & OpenFileMode.Write) != 0
                ? ((mode & OpenFileMode.Read) != 0 ? FileAccess.ReadWrite : FileAccess.Write)
                : FileAccess.Read;
            var stream = new FileStream(local, FileMode.Open, access, FileShare.Read);
            handle.id = Files.Add(path.Substring(0, path.IndexOf(':')), local, stream, mode);
            return Result.Success;
        }

        /// <summary>Reads up to size bytes from offset into buffer; fewer at the end of the file.</summary>
        public static Result Read(FileHandle handle, long offset, byte[] buffer, long size)
        {
            Files.OpenFile f;
            if (!Files.TryGet(handle, out f))
            {
                return FsResults.InvalidHandle;
            }
            if ((f.mode & OpenFileMode.Read) == 0)
            {
                return FsResults.InvalidOpenMode;
            }
            if (buffer == null || offset < 0 || size < 0 || size > buffer.LongLength)
            {
                return FsResults.OutOfRange;
            }
            if (offset > f.stream.Length)
            {
                return FsResults.OutOfRange;
            }
            f.stream.Position = offset;
            long done = 0;
            while (done < size)
            {
                int n = f.stream.Read(buffer, (int)done, (int)Math.Min(size - done, int.MaxValue));
                if (n <= 0)
                {
                    break;
                }
                done += n;
            }
            return Result.Success;
        }

        /// <summary>
        /// Writes size bytes of data at offset. Writing past the end of the file needs
        /// OpenFileMode.AllowAppend; WriteOption.Flush puts the bytes on disk before returning.
        /// </summary>
        public static Result Write(FileHandle handle, long offset, byte[] data, long size, WriteOption option)
        {
            Files.OpenFile f;
            if (!Files.TryGet(handle, out f))
            {
                return FsResults.InvalidHandle;
            }
            if ((f.mode & OpenFileMode.Write) == 0)
            {
                return FsResults.InvalidOpenMode;
            }
            if (data == null || offset < 0 || size < 0 || size > data.LongLength)
            {
                return FsResults.OutOfRange;
            }
            if (offset + size > f.stream.Length && (f.mode & OpenFileMode.AllowAppend) == 0)
            {
                return FsResults.FileExtensionWithoutAllowAppend;
            }
            f.stream.Position = offset;
            f.stream.Write(data, 0, (int)size);
            if ((option & WriteOption.Flush) != 0)
            {
                f.stream.Flush(true);
            }
            return Result.Success;
        }

        public static void Close(FileHandle handle)
        {
            Files.Close(handle);
        }
    }

    /// <summary>The failures this stand-in reports; module and numbers are its own.</summary>
    internal static class FsResults
    {
        private const int Module = 2;
        internal static readonly Result PathNotFound = new Result(Module, 1);
        internal static readonly Result PathAlreadyExists = new Result(Module, 2);
        internal static readonly Result TargetLocked = new Result(Module, 3);
        internal static readonly Result MountNameAlreadyExists = new Result(Module, 4);
        internal static readonly Result NotMounted = new Result(Module, 5);
        internal static readonly Result InvalidMountName = new Result(Module, 6);
        internal static readonly Result InvalidPath = new Result(Module, 7);
        internal static readonly Result InvalidUser = new Result(Module, 8);
        internal static readonly Result InvalidHandle = new Result(Module, 9);
        internal static readonly Result InvalidOpenMode = new Result(Module, 10);
        internal static readonly Result OutOfRange = new Result(Module, 11);
        internal static readonly Result FileExtensionWithoutAllowAppend = new Result(Module, 12);
        internal static readonly Result WriteFileNotClosed = new Result(Module, 13);
    }

    /// <summary>Mount names and the folders they stand for.</summary>
    internal static class Mounts
    {
        private static readonly Dictionary<string, string> folders = new Dictionary<string, string>();

        /// <summary>NN_SAVE_DIR, or ~/.local/share/nn-save/ when it is not set.</summary>
        internal static string SaveFolder()
        {
            string dir = Environment.GetEnvironmentVariable("NN_SAVE_DIR");
            if (string.IsNullOrEmpty(dir))
            {
                string home = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
                dir = Path.Combine(home, ".local", "share", "nn-save");
            }
            return Path.GetFullPath(dir);
        }

        internal static bool IsMounted(string name)
        {
            lock (folders)
            {
                return name != null && folders.ContainsKey(name);
            }
        }

        internal static void Add(string name, string folder)
        {
            lock (folders)
            {
                folders[name] = folder;
            }
        }

        internal static void Remove(string name)
        {
            lock (folders)
            {
                if (name != null)
                {
                    folders.Remove(name);
                }
            }
        }

        /// <summary>"name:/a/b" to the local path of a/b in name's folder; stays inside the folder.</summary>
        internal static Result Resolve(string path, out string local)
        {
            local = null;
            if (string.IsNullOrEmpty(path))
            {
                return FsResults.InvalidPath;
            }
            int colon = path.IndexOf(':');
            if (colon <= 0 || colon + 1 >= path.Length || path[colon + 1] != '/')
            {
                return FsResults.InvalidPath;
            }
            string folder;
            lock (folders)
            {
                if (!folders.TryGetValue(path.Substring(0, colon), out folder))
                {
                    return FsResults.NotMounted;
                }
            }
            string rest = path.Substring(colon + 2);
            foreach (string part in rest.Split('/'))
            {
                if (part == "..")
                {
                    return FsResults.InvalidPath;
                }
            }
            local = rest.Length == 0 ? folder : Path.Combine(folder, rest.Replace('/', Path.DirectorySeparatorChar));
            return Result.Success;
        }
    }

    /// <summary>The table of open files behind FileHandle ids.</summary>
    internal static class Files
    {
        internal class OpenFile
        {
            internal string mount;
            internal string local;
            internal FileStream stream;
            internal OpenFileMode mode;
        }

        private static readonly Dictionary<int, OpenFile> open = new Dictionary<int, OpenFile>();
        private static int nextId = 1;

        internal static int Add(string mount, string local, FileStream stream, OpenFileMode mode)
        {
            lock (open)
            {
                int id = nextId++;
                open[id] = new OpenFile { mount = mount, local = local, stream = stream, mode = mode };
                return id;
            }
        }

        internal static bool TryGet(FileHandle handle, out OpenFile file)
        {
            lock (open)
            {
                return open.TryGetValue(handle.id, out file);
            }
        }

        internal static bool IsOpen(string local)
        {
            lock (open)
            {
                foreach (var f in open.Values)
                {
                    if (f.local == local) return true;
                }
                return false;
            }
        }

        internal static bool AnyOpenForWrite(string mount)
        {
            lock (open)
            {
                foreach (var f in open.Values)
                {
                    if (f.mount == mount && (f.mode & OpenFileMode.Write) != 0) return true;
                }
                return false;
            }
        }

        internal static void Close(FileHandle handle)
        {
            lock (open)
            {
                OpenFile f;
                if (open.TryGetValue(handle.id, out f))
                {
                    f.stream.Dispose();
                    open.Remove(handle.id);
                }
            }
        }

        internal static void CloseAll(string mount)
        {
            lock (open)
            {
                var ids = new List<int>();
                foreach (var pair in open)
                {
                    if (pair.Value.mount == mount) ids.Add(pair.Key);
                }
                foreach (int id in ids)
                {
                    open[id].stream.Dispose();
                    open.Remove(id);
                }
            }
        }
    }
}
