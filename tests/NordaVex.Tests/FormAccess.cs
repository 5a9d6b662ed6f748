/*
 * Reflection helpers through which the tests read Form1's private fields and invoke non-public
 * methods on any object. They let the tests drive the same controls and handlers the user's clicks
 * reach.
 */
using System.Reflection;
using NordaVex;

namespace NordaVex.Tests
{
    /// <summary>
    /// Reaches Form1's private controls and methods the way its own handlers do.
    /// </summary>
    internal static class FormAccess
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Field<T>(this Form1 form, string name)
        {
            // An unknown name makes GetField return null, which then fails with a
            // NullReferenceException. A field of another type fails the cast.
            return (T)typeof(Form1).GetField(name, All).GetValue(form);
        }

        public static object Call(this object target, string name, params object[] args)
        {
            try
            {
                // GetMethod returns null for a missing name and throws on an overloaded one, so
                // each name given must be unique on the target's type.
                return target.GetType().GetMethod(name, All).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the handler's own exception with its original stack trace, so tests see
                // it rather than the reflection wrapper. The plain throw after it only satisfies
                // the compiler.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}
