using System.Windows.Forms;
using OrderLogic.OrderCommonService;

namespace OrderLogic.Runtime
{
    /// <summary>
    /// Every member here is empty, so calls into it change no state.
    /// </summary>
    internal class RuntimeHelper
    {
        private static bool initialized;

        /// <summary>
        /// NoInlining keeps this a separate call the JIT never folds into its callers, even with an
        /// empty body.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RuntimeHelper()
        {
        }
    }
}
