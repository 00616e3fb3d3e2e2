// Stand-in for the console SDK's nn.Result and nn.ErrorRange: the outcome of an SDK call, as a
// module and a description number (0 and 0 mean success). The console is a device, not rebuilt
// here; this is a plain stand-in written from the scripts' calls, not the SDK's code.
using System;

namespace nn
{
    public struct Result
    {
        private readonly int module;
        private readonly int description;

        public Result(int module, int description)
        {
            this.module = module;
            this.description = description;
        }

        public static Result Success { get { return new Result(0, 0); } }

        public bool IsSuccess()
        {
            return module == 0 && description == 0;
        }

        /// <summary>
        /// On the console a failure here ends the program. The stand-in throws instead, so the
        /// host or a test sees which call failed.
        /// </summary>
        public void abortUnlessSuccess()
        {
            if (!IsSuccess())
            {
                throw new InvalidOperationException("nn stand-in: aborted on " + ToString());
            }
        }

        public override string ToString()
        {
            return IsSuccess() ? "Result(success)" : "Result(module " + module + ", description " + description + ")";
        }
    }

    /// <summary>A range of results of one module: descriptions from begin up to, not including, end.</summary>
    public class ErrorRange
    {
        private readonly int module;
        private readonly int descriptionBegin;
        private readonly int descriptionEnd;

        public ErrorRange(int module, int descriptionBegin, int descriptionEnd)
        {
            this.module = module;
            this.descriptionBegin = descriptionBegin;
            this.descriptionEnd = descriptionEnd;
        }
    }
}
