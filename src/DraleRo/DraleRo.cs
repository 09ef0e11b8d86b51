using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using Autodesk.AutoCAD.DatabaseServices;
using DraleRo.Runtime;

namespace DraleRo
{
    public sealed class GrosoresLínea : ObservableCollection<GrosorLínea>
    {
        public GrosoresLínea()
        {
            // The order of this array is the order the list shows, with ByLayer and ByBlock ahead
            // of the real weights, which run from thinnest to thickest.
            LineWeight[] grosores = new LineWeight[]
			{
				LineWeight.ByLayer,
				LineWeight.ByBlock,
				LineWeight.LineWeight000,
				LineWeight.LineWeight005,
				LineWeight.LineWeight009,
				LineWeight.LineWeight013,
				LineWeight.LineWeight015,
				LineWeight.LineWeight018,
				LineWeight.LineWeight020,
				LineWeight.LineWeight025,
				LineWeight.LineWeight030,
				LineWeight.LineWeight035,
				LineWeight.LineWeight040,
				LineWeight.LineWeight050,
				LineWeight.LineWeight053,
				LineWeight.LineWeight060,
				LineWeight.LineWeight070,
				LineWeight.LineWeight080,
				LineWeight.LineWeight090,
				LineWeight.LineWeight100,
				LineWeight.LineWeight106,
				LineWeight.LineWeight120,
				LineWeight.LineWeight140,
				LineWeight.LineWeight158,
				LineWeight.LineWeight200,
				LineWeight.LineWeight211
			};
            foreach (LineWeight grosor in grosores)
            {
                // Each of the 26 entries is wrapped in its own GrosorLínea, so there is never more
                // than one item per weight.
                base.Add(new GrosorLínea(grosor));
            }
        }
    }

    public sealed class GrosorLínea
    {
        private LineWeight lineWeight;

        public LineWeight ValorGrosor
        {
            get
            {
                return this.lineWeight;
            }
            set
            {
                this.lineWeight = value;
            }
        }

        public int AltoGrosor
        {
            get
            {
                // This is the enum's underlying number. For a real weight it is the width in
                // hundredths of a millimetre, so LineWeight025 gives 25. ByLayer and ByBlock give
                // negative numbers, so anything that uses this as a height must cope with values
                // below zero.
                return Convert.ToInt32(this.lineWeight);
            }
        }

        public string NombreGrosor
        {
            get
            {
                // A new converter is created on every read, so this property costs a little each
                // time it is bound.
                return new LineWeightConverter().ConvertToString(this.lineWeight);
            }
        }

        public GrosorLínea(LineWeight grosor)
        {
            this.lineWeight = grosor;
        }

        /// <summary>
        /// The parameterless constructor lets XAML create the item. It starts at ByLayer.
        /// </summary>
        public GrosorLínea()
        {
            this.lineWeight = LineWeight.ByLayer;
        }
    }

    public sealed class MVLíneaFina : INotifyPropertyChanged
    {
        /// <summary>
        /// Each view model builds its own list of 26 items, so the fine, medium and thick models
        /// never share item instances.
        /// </summary>
        private GrosoresLínea grosoresDeLínea = new GrosoresLínea();
        /// <summary>
        /// If it is never set, this field holds the enum's zero value, LineWeight000, not ByLayer
        /// as the parameterless GrosorLínea uses.
        /// </summary>
        private LineWeight valorGrosor;
        public event PropertyChangedEventHandler PropertyChanged;

        public GrosoresLínea GrosoresDeLínea
        {
            get
            {
                return this.grosoresDeLínea;
            }
        }

        public LineWeight ValorGrosor
        {
            get
            {
                return this.valorGrosor;
            }
            set
            {
                // Assigning the same value again raises no PropertyChanged, which stops a two-way
                // binding from echoing back and forth.
                if (this.valorGrosor != value)
                {
                    this.valorGrosor = value;
                    // The property name comes from the shared string table. The same entry is used
                    // by all three view models, so it has to match the bound property name.
                    this.enviar(StringTable.Get(4258));
                }
            }
        }

        private void enviar(string cadena)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(cadena));
            }
        }
    }

    public sealed class MVLíneaMedia : INotifyPropertyChanged
    {
        private GrosoresLínea grosoresDeLínea = new GrosoresLínea();

        private LineWeight valorGrosor;

        public event PropertyChangedEventHandler PropertyChanged;

        public GrosoresLínea GrosoresDeLínea
        {
            get
            {
                return this.grosoresDeLínea;
            }
        }

        public LineWeight ValorGrosor
        {
            get
            {
                return this.valorGrosor;
            }
            set
            {
                if (this.valorGrosor != value)
                {
                    this.valorGrosor = value;
                    this.enviar(StringTable.Get(4258));
                }
            }
        }

        private void enviar(string cadena)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(cadena));
            }
        }
    }

    public sealed class MVLíneaGruesa : INotifyPropertyChanged
    {
        private GrosoresLínea grosoresDeLínea = new GrosoresLínea();

        private LineWeight valorGrosor;

        public event PropertyChangedEventHandler PropertyChanged;

        public GrosoresLínea GrosoresDeLínea
        {
            get
            {
                return this.grosoresDeLínea;
            }
        }

        public LineWeight ValorGrosor
        {
            get
            {
                return this.valorGrosor;
            }
            set
            {
                if (this.valorGrosor != value)
                {
                    this.valorGrosor = value;
                    this.enviar(StringTable.Get(4258));
                }
            }
        }

        private void enviar(string cadena)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(cadena));
            }
        }
    }
}
