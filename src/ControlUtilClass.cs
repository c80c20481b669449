/*
 * Runs a delegate on the thread that owns a WinForms control and returns its result, or null when
 * the control has no handle yet or the call throws.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;

namespace TP_L
{
    public static class ControlUtilClass
    {
        #region 排他的プロパティ
        public static object SafelyOperated(Control context, Delegate process)
        {
            // Passes null as the argument array, so the delegate is invoked with no arguments.
            return SafelyOperated(context, process, null);
        }

        public static object SafelyOperated(Control context, Delegate process, params object[] args)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            if (process == null)
            {
                throw new ArgumentNullException("process");
            }

            // Without a window handle Invoke cannot marshal, so the call is skipped.
            if (!context.IsHandleCreated)
            {
                return null;
            }

            try
            {
                if (context.InvokeRequired)
                {
                    return context.Invoke(process, args);
                }
                else
                {
                    return process.DynamicInvoke(args);
                }
            }
            catch (ObjectDisposedException obj)
            {
                //　これは何もしない
                string sDummy = obj.Message;
                return null;
            }
            catch
            {
                // Every other exception is swallowed too, so a null result looks the same as a
                // delegate that returned null.
                return null;
            }
        }
        #endregion
    }
}
