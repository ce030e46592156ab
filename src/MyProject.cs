namespace S.T.A.L.K.E.R.Clear_Sky_Tweaker.My
{
    // The Visual Basic My.Forms pattern: each form's default instance, made anew once disposed.
    internal static class MyProject
    {
        internal static class Forms
        {
            private static Form5 _Form5;

            public static Form5 Form5
            {
                get
                {
                    if (_Form5 == null || _Form5.IsDisposed)
                    {
                        _Form5 = new Form5();
                    }

                    return _Form5;
                }
            }
        }
    }
}
