// Stand-in for MetroFramework (not served by NuGet): only the members the program calls.
// MetroForm is a plain Form, except that it closes, instead of disposing, a form disposed while
// shown modally; MetroGrid is a plain DataGridView.
using System.Windows.Forms;

namespace MetroFramework
{
    /// <summary>Root namespace of the stand-in; the program imports it.</summary>
    internal static class MetroDefaults
    {
    }
}

namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
        private bool resizable = true;

        /// <summary>Whether the person may resize the window; false fixes its border.</summary>
        public bool Resizable
        {
            get { return resizable; }
            set
            {
                resizable = value;
                FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle;
            }
        }

        /// <summary>
        /// Under Mono a form disposed while it is shown modally never gives its owner back its
        /// input: such a form is closed instead, and disposed by its caller once ShowDialog returns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && Modal && Visible)
            {
                Close();
                return;
            }
            base.Dispose(disposing);
        }
    }
}

namespace MetroFramework.Controls
{
    public class MetroGrid : DataGridView
    {
    }
}
