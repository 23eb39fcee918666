/*
 * Reads and writes private fields and calls private methods by name, so the tests can reach
 * members of the forms that are not public.
 */
using System.Reflection;

namespace CON1_Configurator.Tests
{
    /// <summary>Reaches the forms' private members.</summary>
    static class Priv
    {
        /// <summary>
        /// Covers every member of the object's own type, whatever its access level.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T get<T>(object o, string name)
        {
            // GetField returns null for an unknown name, so a misspelt name fails here with a
            // NullReferenceException.
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        public static void set(object o, string name, object value)
        {
            o.GetType().GetField(name, All).SetValue(o, value);
        }

        public static object call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, All).Invoke(o, args);
        }

        // Runs an event handler as the control's event would.
        public static void raise(object o, string handler)
        {
            // Passes a null sender; the handlers driven this way must not depend on it.
            call(o, handler, null, System.EventArgs.Empty);
        }
    }
}
