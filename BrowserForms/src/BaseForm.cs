/*
 * Declares an empty Form subclass that adds no members or behavior.
 */
using System.Windows.Forms;

namespace GEst.UI
{
    public class BaseForm : Form
    {
    }
}
