/*
 * Declares an internal helper with a static flag; its Initialize method and constructor have empty
 * bodies, so neither changes state.
 */
using System.Windows.Forms;
using OrderLogic.OrderCommonService;

namespace OrderLogic.Runtime
{
    internal class RuntimeHelper
    {
        private static bool initialized;

        internal static void Initialize()
        {
        }

        public RuntimeHelper()
        {
        }
    }
}
