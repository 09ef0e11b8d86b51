namespace LineWeightDialogs
{
    using Autodesk.AutoCAD.DatabaseServices;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    public sealed partial class LineWeightForm : Form
    {
        private LineWeight azulWeight;
        private LineWeight negroWeight;
        private LineWeight naranjaWeight;
        private List<string> nombreEstilosReferenciaVenta;
        private string nombreLayerPredef;
        private string nombreLayerClaro;
        private bool parcelaEstiloCreada;
        private double ltcModificada;
        private double ltcLoteSingular;
        private double ltcFactor;
        private List<ObjectId> myVCol;
        private IContainer components = null;
        private Button btnCancelar;
        private Button btnEstilosReferenciaVenta;
        private Button btnVistaEstilo;
        private GroupBox groupBox1;
        private PictureBox picVistaPrevia;
        private Label label1;
        private ListBox lstModificado;
        private GroupBox groupBox2;
        private TextBox textBox1;
        private Label label2;
        private TextBox textBox2;
        private Label label3;
        private GroupBox groupBox3;
        private TextBox textBox3;
        private Label label4;
        private TextBox textBox4;
        private Label label5;
        private GroupBox groupBox4;
        private Label label6;
        private Label label7;
        private Label label8;
        private ComboBox cmbAzul;
        private ComboBox cmbNaranja;
        private ComboBox cmbNegro;
        /// <summary>
        /// This order sets the order of the items in all three pen combos, with ByLayer and ByBlock
        /// first. The index in this array matches the item index in each combo.
        /// </summary>
        private readonly LineWeight[] defaultLineWeights = new LineWeight[] { LineWeight.ByLayer, LineWeight.ByBlock, LineWeight.LineWeight000, LineWeight.LineWeight005, LineWeight.LineWeight009, LineWeight.LineWeight013, LineWeight.LineWeight015, LineWeight.LineWeight018, LineWeight.LineWeight020, LineWeight.LineWeight025, LineWeight.LineWeight030, LineWeight.LineWeight035, LineWeight.LineWeight040, LineWeight.LineWeight050, LineWeight.LineWeight053, LineWeight.LineWeight060, LineWeight.LineWeight070, LineWeight.LineWeight080, LineWeight.LineWeight090, LineWeight.LineWeight100, LineWeight.LineWeight106, LineWeight.LineWeight120, LineWeight.LineWeight140, LineWeight.LineWeight158, LineWeight.LineWeight200, LineWeight.LineWeight211 };

        public LineWeightForm()
        {
            // The designer controls must exist before any of the lines below fill them.
            this.InitializeComponent();
            base.Text = EmbeddedDataLoader.GetString(4055);
            string[] items = new string[] { EmbeddedDataLoader.GetString(1), EmbeddedDataLoader.GetString(18), EmbeddedDataLoader.GetString(35), EmbeddedDataLoader.GetString(52), EmbeddedDataLoader.GetString(71), EmbeddedDataLoader.GetString(90), EmbeddedDataLoader.GetString(109), EmbeddedDataLoader.GetString(128), EmbeddedDataLoader.GetString(149), EmbeddedDataLoader.GetString(170), EmbeddedDataLoader.GetString(191), EmbeddedDataLoader.GetString(212), EmbeddedDataLoader.GetString(233), EmbeddedDataLoader.GetString(258), EmbeddedDataLoader.GetString(283), EmbeddedDataLoader.GetString(308), EmbeddedDataLoader.GetString(333), EmbeddedDataLoader.GetString(358), EmbeddedDataLoader.GetString(377), EmbeddedDataLoader.GetString(396) };
            // The list gets exactly twenty entries, so index 0 below is always valid.
            this.lstModificado.Items.AddRange(items);
            // Selecting an item only works after AddRange, because an empty list rejects index 0.
            this.lstModificado.SelectedIndex = 0;
            this.picVistaPrevia.Image = ImageResources.Clásico4;
            this.textBox4.Text = EmbeddedDataLoader.GetString(1);
            this.textBox3.Text = EmbeddedDataLoader.GetString(4150);
            this.textBox2.Text = EmbeddedDataLoader.GetString(4157);
            this.textBox1.Text = EmbeddedDataLoader.GetString(4157);
            this.nombreLayerPredef = EmbeddedDataLoader.GetString(1);
            this.nombreLayerClaro = EmbeddedDataLoader.GetString(1);
            this.parcelaEstiloCreada = false;
            this.ltcModificada = 2.5;
            this.ltcLoteSingular = 1.25;
            this.ltcFactor = 1.25;
            LineWeightConverter converter = new LineWeightConverter();
            // Each of the three combos gets the same 26 strings in the same order. This keeps them
            // interchangeable when looking up by text.
            foreach (LineWeight weight in this.defaultLineWeights)
            {
                int num = this.cmbAzul.Items.Add(converter.ConvertToString(weight));
                int num2 = this.cmbNegro.Items.Add(converter.ConvertToString(weight));
                int num3 = this.cmbNaranja.Items.Add(converter.ConvertToString(weight));
            }
            // Starting weights: 0.18 for blue, 0.25 for black and 0.35 for orange.
            this.azulWeight = LineWeight.LineWeight018;
            this.negroWeight = LineWeight.LineWeight025;
            this.naranjaWeight = LineWeight.LineWeight035;
            // FindStringExact matches only because the search text comes from the same converter
            // that filled the combo. A miss returns -1, which leaves the combo with no selection.
            this.cmbAzul.SelectedIndex = this.cmbAzul.FindStringExact(converter.ConvertToString(this.azulWeight));
            this.cmbNegro.SelectedIndex = this.cmbNegro.FindStringExact(converter.ConvertToString(this.negroWeight));
            this.cmbNaranja.SelectedIndex = this.cmbNaranja.FindStringExact(converter.ConvertToString(this.naranjaWeight));
            bool focused = this.lstModificado.Focus();
            this.Cargarselectoritems();
        }

        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added no components, so it is only disposed
            // when it was created.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
