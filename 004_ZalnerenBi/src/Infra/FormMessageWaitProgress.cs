using System.Windows.Forms;

namespace Zalneren.Bi.Infra
{
    /// <summary>
    /// Wait window with a progress bar: SetInfoProgressBar sets the range, Increment moves it.
    /// </summary>
    public class FormMessageWaitProgress : FormMessageWait
    {
        private readonly ProgressBar progressBar;

        public FormMessageWaitProgress()
        {
            progressBar = new ProgressBar { Dock = DockStyle.Bottom, Height = 18 };
            Controls.Add(progressBar);
            Name = "FormMessageWaitProgress";
        }

        public void SetInfoProgressBar(int valueStart, int valueEnd)
        {
            progressBar.Minimum = valueStart;
            progressBar.Maximum = valueEnd;
            progressBar.Value = valueStart;
            progressBar.Visible = valueEnd > valueStart;
        }

        public void Increment(int value)
        {
            progressBar.Value = System.Math.Min(progressBar.Maximum, progressBar.Value + value);
        }
    }
}
