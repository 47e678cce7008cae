namespace ElraVik.My
{
    internal sealed partial class MyProject
    {
        internal sealed partial class MyForms
        {
            /// <summary>
            /// The default instance behind each form property: the form given while it lives, else
            /// a new one. A form whose constructor asks for its own default instance would recurse,
            /// so that is refused.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden()]
            private static T Create__Instance__<T>(T Instance) where T : global::System.Windows.Forms.Form, new()
            {
                if (Instance != null && !Instance.IsDisposed)
                {
                    return Instance;
                }
                if (m_FormBeingCreated == null)
                {
                    m_FormBeingCreated = new global::System.Collections.Hashtable();
                }
                else if (m_FormBeingCreated.ContainsKey(typeof(T)))
                {
                    throw new global::System.InvalidOperationException("The form " + typeof(T).Name + " refers to itself while it is being created.");
                }
                m_FormBeingCreated.Add(typeof(T), null);
                try
                {
                    return new T();
                }
                catch (global::System.Reflection.TargetInvocationException ex) when (ex.InnerException != null)
                {
                    throw new global::System.InvalidOperationException(ex.InnerException.Message, ex.InnerException);
                }
                finally
                {
                    m_FormBeingCreated.Remove(typeof(T));
                }
            }
        }
    }
}
