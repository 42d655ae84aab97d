using System.Windows.Forms;

namespace UserControls
{
    /// <summary>
    /// Text box for the password fields of the login and register screens. The forms set
    /// PasswordChar themselves and use only the TextBox members.
    /// </summary>
    public class TextBoxPassword : TextBox
    {
    }
}
