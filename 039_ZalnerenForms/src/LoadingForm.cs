/*
 * Builds a borderless, always-on-top window, centred on the screen, that shows a message followed
 * by "..." and a marquee progress bar on a dark blue panel. All layout happens in the constructor,
 * and the window has no other behaviour. The label and the bar are each centred by their offsets
 * inside the 350-pixel width.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public class LoadingForm : Form
{
    private Label lblMessage;
    private ProgressBar progressBar;
    private Panel panel;
    /// <summary>
    /// The label copies this text once, in the constructor, so assigning the field afterwards does
    /// not change what the window shows.
    /// </summary>
    public String _mensagem;

    public LoadingForm(String message)
    {

        this.Text = "Processando...";
        this.Size = new System.Drawing.Size(350, 150);
        this.StartPosition = FormStartPosition.CenterScreen;
        this.FormBorderStyle = FormBorderStyle.None;
        this.TopMost = true;
        this.BackColor = Color.White;
        _mensagem = message;

        // Dock Fill overrides the explicit Size, so the panel follows the form's size.
        panel = new Panel()
        {
            Size = new Size(350, 150),
            BackColor = Color.FromArgb(0, 79, 127),
            Dock = DockStyle.Fill // Faz o Panel preencher todo o formulário
        };

        // Width 300 at x 25 leaves 25 pixels on each side of the 350-pixel form (25+300+25=350),
        // which keeps the centred text in the middle.
        lblMessage = new Label()
        {
            Text = _mensagem + "...",
            AutoSize = false,
            TextAlign = System.Drawing.ContentAlignment.MiddleCenter,
            ForeColor = Color.White,
            Font = new Font("Arial", 10, System.Drawing.FontStyle.Bold),
            Size = new Size(300, 30),
            Location = new System.Drawing.Point(25, 40)
        };

        // Width 250 at x 50 gives equal 50-pixel margins (50+250+50=350).
        progressBar = new ProgressBar()
        {
            Style = ProgressBarStyle.Marquee, 
            Size = new System.Drawing.Size(250, 10),
            Location = new System.Drawing.Point(50, 80),
            ForeColor = Color.White,
            BackColor = Color.White
        };

        // Add Label and ProgressBar to Panel
        panel.Controls.Add(lblMessage);
        panel.Controls.Add(progressBar);

        // Add Panel to Form
        this.Controls.Add(panel);
    }
}
