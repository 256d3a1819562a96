namespace SENOTECREATOR.My
{

    /// <summary>
    /// The project's default form instances, as Visual Basic's My.Forms gives them.
    /// </summary>
    internal static class MyProject
    {
        private static readonly MyForms m_MyFormsObjectProvider = new MyForms();

        internal static MyForms Forms
        {
            get { return MyProject.m_MyFormsObjectProvider; }
        }

        internal sealed class MyForms
        {
            private ABT m_ABT;

            /// <summary>
            /// The same ABT while it is open; closing a modeless form disposes it, so the next
            /// call makes a new one.
            /// </summary>
            public ABT ABT
            {
                get
                {
                    if (this.m_ABT == null || this.m_ABT.IsDisposed)
                    {
                        this.m_ABT = new ABT();
                    }
                    return this.m_ABT;
                }
            }
        }
    }
}
