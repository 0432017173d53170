// Stand-in for the maker's framework: the event by which a screen asks the shell to open a control.
using System;

namespace Renlera.Framework.BaseCommonControl
{
    public delegate void LoadControlEventHandler(object sender, LoadControlEventArgs e);

    public class LoadControlEventArgs : EventArgs
    {
        public string AsmName;
        public string TypName;
        public object[] Parameter;
    }
}
