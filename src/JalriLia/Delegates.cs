/*
 * Declares seven delegate types used as callbacks; UCLocal stores a ReLoad and calls it with the
 * full path kept in its label's Tag.
 */
using System.Windows.Forms;

namespace JalriLia
{
    public delegate void DGShowMsg(string msg);
    public delegate void SendNextFile();
    public delegate void Init(string[] txt, bool isDel);
    public delegate void Delete(string txt);
    public delegate void DoQueue(string txt, bool type);
    public delegate void ReLoad(string txt);
    public delegate void AddControl(UserControl uc);
}
