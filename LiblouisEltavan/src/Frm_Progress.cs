/*
 * Modal progress dialog: SetPercent moves the bar within its default 0–100 range, and CloseDialog
 * ends ShowDialog with OK.
 */
using System.Windows.Forms;

namespace LiblouisEltavan
{
  public partial class Frm_Progress : Form
  {
    public Frm_Progress()
    {
      InitializeComponent();
    }


    internal void SetPercent(int p)
    {
      progressBar_braille.Value = p;
    }

    internal void CloseDialog()
    {
      DialogResult = DialogResult.OK;
      Close();
    }
  }
}
