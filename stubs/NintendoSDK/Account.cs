// Stand-in for the console SDK's nn.account: the user accounts. Here there is one local user,
// always preselected, with a fixed id. A plain stand-in written from the scripts' calls, not the
// SDK's code.
using System;

namespace nn.account
{
    public struct Uid
    {
        public ulong _data0;
        public ulong _data1;

        public bool IsValid()
        {
            return _data0 != 0 || _data1 != 0;
        }

        public override string ToString()
        {
            return _data0.ToString("x16") + _data1.ToString("x16");
        }
    }

    public struct UserHandle
    {
        internal bool open;
    }

    public static class Account
    {
        private static readonly Uid LocalUser = new Uid { _data0 = 1, _data1 = 1 };
        private static bool initialized;

        public static void Initialize()
        {
            initialized = true;
        }

        /// <summary>Opens the one local user; fails when Initialize has not run.</summary>
        public static Result OpenPreselectedUser(ref UserHandle handle)
        {
            if (!initialized)
            {
                return AccountResults.NotInitialized;
            }
            handle.open = true;
            return Result.Success;
        }

        public static Result GetUserId(ref Uid uid, UserHandle handle)
        {
            if (!initialized)
            {
                return AccountResults.NotInitialized;
            }
            if (!handle.open)
            {
                return AccountResults.UserNotOpen;
            }
            uid = LocalUser;
            return Result.Success;
        }
    }

    internal static class AccountResults
    {
        private const int Module = 124;
        internal static readonly Result NotInitialized = new Result(Module, 1);
        internal static readonly Result UserNotOpen = new Result(Module, 2);
    }
}
