/*
 * Form with a list of twenty style entries, a preview image, four text boxes and three line-weight
 * combo boxes. The constructor fills every control and field with defaults in one pass. It then
 * loads the drawing's table style names through DraleRo.ModTabla.ObtenerEstilosTabla into a list
 * kept for later use.
 */
namespace LineWeightDialogs
{
    using Autodesk.AutoCAD.DatabaseServices;
    using DraleRo.Runtime;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    public sealed partial class LineWeightForm : Form
    {
        /// <summary>
        /// Current weight for cmbAzul, cmbNegro and cmbNaranja, in that order; the constructor
        /// seeds them with LineWeight018, LineWeight025 and LineWeight035.
        /// </summary>
        private LineWeight azulWeight;
        private LineWeight negroWeight;
        private LineWeight naranjaWeight;
        private List<string> estilosTablaPredef;
        private string nombre;
        private string modelo;
        private bool nombrePersonalizado;
        /// <summary>
        /// The constructor sets altura to 2.5 and both margins to 1.25.
        /// </summary>
        private double altura;
        private double margenHorizontal;
        private double margenVertical;
        private List<ObjectId> objetosId;
        private IContainer components = null;
        private Button btnCancelar;
        private Button btnEstilosReferenciaVenta;
        private Button btnVistaEstilo;
        private GroupBox groupBox1;
        private PictureBox picVistaPrevia;
        private Label label1;
        private ListBox lstEstilos;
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
        /// Holds the 26 choices offered in each combo box, in display order: ByLayer, ByBlock, then
        /// the fixed weights from LineWeight000 up to LineWeight211.
        /// </summary>
        private readonly LineWeight[] defaultLineWeights = new LineWeight[] { LineWeight.ByLayer, LineWeight.ByBlock, LineWeight.LineWeight000, LineWeight.LineWeight005, LineWeight.LineWeight009, LineWeight.LineWeight013, LineWeight.LineWeight015, LineWeight.LineWeight018, LineWeight.LineWeight020, LineWeight.LineWeight025, LineWeight.LineWeight030, LineWeight.LineWeight035, LineWeight.LineWeight040, LineWeight.LineWeight050, LineWeight.LineWeight053, LineWeight.LineWeight060, LineWeight.LineWeight070, LineWeight.LineWeight080, LineWeight.LineWeight090, LineWeight.LineWeight100, LineWeight.LineWeight106, LineWeight.LineWeight120, LineWeight.LineWeight140, LineWeight.LineWeight158, LineWeight.LineWeight200, LineWeight.LineWeight211 };

        public LineWeightForm()
        {
            this.InitializeComponent();
            base.Text = StringTable.Get(4055);
            // Twenty list entries, all from StringTable; id 1 also seeds textBox4, nombre and
            // modelo, so the first entry and those fields start out equal.
            string[] items = new string[] { StringTable.Get(1), StringTable.Get(18), StringTable.Get(35), StringTable.Get(52), StringTable.Get(71), StringTable.Get(90), StringTable.Get(109), StringTable.Get(128), StringTable.Get(149), StringTable.Get(170), StringTable.Get(191), StringTable.Get(212), StringTable.Get(233), StringTable.Get(258), StringTable.Get(283), StringTable.Get(308), StringTable.Get(333), StringTable.Get(358), StringTable.Get(377), StringTable.Get(396) };
            this.lstEstilos.Items.AddRange(items);
            // This must come after AddRange, because setting index 0 on an empty ListBox throws.
            this.lstEstilos.SelectedIndex = 0;
            this.picVistaPrevia.Image = ImageResources.Clásico4;
            this.textBox4.Text = StringTable.Get(1);
            this.textBox3.Text = StringTable.Get(4150);
            this.textBox2.Text = StringTable.Get(4157);
            this.textBox1.Text = StringTable.Get(4157);
            this.nombre = StringTable.Get(1);
            this.modelo = StringTable.Get(1);
            this.nombrePersonalizado = false;
            this.altura = 2.5;
            this.margenHorizontal = 1.25;
            this.margenVertical = 1.25;
            LineWeightConverter converter = new LineWeightConverter();
            // All three combos receive the same strings in the same order, so index i in any of
            // them stands for defaultLineWeights[i].
            foreach (LineWeight weight in this.defaultLineWeights)
            {
                this.cmbAzul.Items.Add(converter.ConvertToString(weight));
                this.cmbNegro.Items.Add(converter.ConvertToString(weight));
                this.cmbNaranja.Items.Add(converter.ConvertToString(weight));
            }
            this.azulWeight = LineWeight.LineWeight018;
            this.negroWeight = LineWeight.LineWeight025;
            this.naranjaWeight = LineWeight.LineWeight035;
            // The selection is found by exact display text, which comes from the same converter
            // that filled the list, so the seeded weights are found; a weight outside
            // defaultLineWeights would give -1 and leave the combo with no selection.
            this.cmbAzul.SelectedIndex = this.cmbAzul.FindStringExact(converter.ConvertToString(this.azulWeight));
            this.cmbNegro.SelectedIndex = this.cmbNegro.FindStringExact(converter.ConvertToString(this.negroWeight));
            this.cmbNaranja.SelectedIndex = this.cmbNaranja.FindStringExact(converter.ConvertToString(this.naranjaWeight));
            this.lstEstilos.Focus();
            this.ObtenerEstilosTablaPredeterminados();
        }

        /// <summary>
        /// Obtener los nombres, en minúsculas, de todos los estilos de tabla que hay en el dibujo.
        /// </summary>
        private void ObtenerEstilosTablaPredeterminados()
        {
            this.estilosTablaPredef = DraleRo.ModTabla.ObtenerEstilosTabla();
        }

        protected override void Dispose(bool disposing)
        {
            // The null check covers the case where no designer-managed components were created,
            // and base.Dispose runs either way.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
