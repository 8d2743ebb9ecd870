/*
 * Declares an empty form type; FrmMain holds one in its fRegister field.
 */
using System.Windows.Forms;

namespace CalreNix
{
    /// <summary>
    /// Adds no members, so it behaves exactly like a plain Form.
    /// </summary>
    public class FrmRegistration : Form
    {
    }
}
