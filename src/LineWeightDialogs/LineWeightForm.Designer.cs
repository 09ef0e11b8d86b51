namespace LineWeightDialogs
{
    using System.Drawing;
    using System.Windows.Forms;

    public sealed partial class LineWeightForm
    {
        /// <summary>
        /// The layout follows DlgEstilos: the style list on the left; the preview, the name and
        /// text height, the two margins and the three line weights on the right; the buttons below.
        /// The constructor fills the title, the list, the boxes and the combos; the labels, group
        /// boxes and buttons get no text here, since the form's texts are hidden strings.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label { Location = new Point(12, 12), Size = new Size(200, 15) };
            this.lstEstilos = new ListBox { Location = new Point(12, 30), Size = new Size(200, 320) };
            this.picVistaPrevia = new PictureBox { Location = new Point(6, 19), Size = new Size(248, 115), SizeMode = PictureBoxSizeMode.Zoom };
            this.groupBox1 = new GroupBox { Location = new Point(222, 12), Size = new Size(260, 140) };
            this.label5 = new Label { Location = new Point(6, 19), Size = new Size(248, 15) };
            this.textBox4 = new TextBox { Location = new Point(6, 36), Size = new Size(248, 20) };
            this.label4 = new Label { Location = new Point(6, 62), Size = new Size(248, 15) };
            this.textBox3 = new TextBox { Location = new Point(6, 79), Size = new Size(248, 20) };
            this.groupBox3 = new GroupBox { Location = new Point(222, 158), Size = new Size(260, 108) };
            this.label2 = new Label { Location = new Point(6, 19), Size = new Size(248, 15) };
            this.textBox1 = new TextBox { Location = new Point(6, 36), Size = new Size(248, 20) };
            this.label3 = new Label { Location = new Point(6, 62), Size = new Size(248, 15) };
            this.textBox2 = new TextBox { Location = new Point(6, 79), Size = new Size(248, 20) };
            this.groupBox2 = new GroupBox { Location = new Point(222, 272), Size = new Size(260, 108) };
            this.label6 = new Label { Location = new Point(6, 19), Size = new Size(248, 15) };
            this.cmbAzul = new ComboBox { Location = new Point(6, 36), Size = new Size(248, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            this.label7 = new Label { Location = new Point(6, 62), Size = new Size(248, 15) };
            this.cmbNegro = new ComboBox { Location = new Point(6, 79), Size = new Size(248, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            this.label8 = new Label { Location = new Point(6, 105), Size = new Size(248, 15) };
            this.cmbNaranja = new ComboBox { Location = new Point(6, 122), Size = new Size(248, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            this.groupBox4 = new GroupBox { Location = new Point(222, 386), Size = new Size(260, 152) };
            this.btnVistaEstilo = new Button { Location = new Point(200, 550), Size = new Size(90, 23) };
            this.btnEstilosReferenciaVenta = new Button { Location = new Point(296, 550), Size = new Size(90, 23) };
            this.btnCancelar = new Button { Location = new Point(392, 550), Size = new Size(90, 23), DialogResult = DialogResult.Cancel };
            this.groupBox1.Controls.Add(this.picVistaPrevia);
            this.groupBox3.Controls.AddRange(new Control[] { this.label5, this.textBox4, this.label4, this.textBox3 });
            this.groupBox2.Controls.AddRange(new Control[] { this.label2, this.textBox1, this.label3, this.textBox2 });
            this.groupBox4.Controls.AddRange(new Control[] { this.label6, this.cmbAzul, this.label7, this.cmbNegro, this.label8, this.cmbNaranja });
            this.Controls.AddRange(new Control[] { this.label1, this.lstEstilos, this.groupBox1, this.groupBox3, this.groupBox2, this.groupBox4, this.btnVistaEstilo, this.btnEstilosReferenciaVenta, this.btnCancelar });
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new Size(494, 585);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
