/*
 * A fixed window without a control box that shows a progress bar above two text lines. Each
 * UpdateSliderProgress call replaces all three values at once.
 */
using System.Drawing;
using System.Windows.Forms;

namespace UltraResControl
{
    /// <summary>
    /// Shows the progress of a firmware download: a progress bar and two status lines.
    /// </summary>
    public class UpgradeProgressForm : Form
    {
        private ProgressBar progressBar;
        private Label statusLabel;
        private Label detailLabel;

        public UpgradeProgressForm(Form owner)
        {
            Owner = owner;
            Text = "Firmware Upgrade";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(400, 100);

            statusLabel = new Label();
            statusLabel.SetBounds(12, 10, 376, 20);
            detailLabel = new Label();
            detailLabel.SetBounds(12, 32, 376, 20);
            progressBar = new ProgressBar();
            progressBar.SetBounds(12, 60, 376, 24);
            Controls.AddRange(new Control[] { statusLabel, detailLabel, progressBar });
        }

        public void UpdateSliderProgress(int percent, string status, string detail)
        {
            // The bar keeps its default range of 0 to 100, and a value outside it throws
            // ArgumentOutOfRangeException. A percentage such as nextBlock * 100 / count stays in
            // range; for example, 37 of 40 records gives 92.
            progressBar.Value = percent;
            statusLabel.Text = status;
            detailLabel.Text = detail;
        }
    }
}
