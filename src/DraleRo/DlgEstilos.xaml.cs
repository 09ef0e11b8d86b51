/*
 * Collects the settings for one table style in a WPF dialog and then writes that style into the
 * active AutoCAD drawing. The constructor fills the text boxes and weight combo boxes with
 * defaults and records the drawing's existing table style names. Picking a list entry swaps the
 * preview image, enables only the weight combos that model uses, records the model and, until the
 * user sets a name, copies the model name into the name box. The accept button runs four
 * validators in order, stores each accepted value in the backing fields declared in the other
 * partial part, and closes the dialog only when all four pass. CrearEstilo then reads only those
 * fields and runs three transactions in a fixed order: create or reuse four text styles, create or
 * reuse the named table style and make it current, then apply the chosen model's text, grid lines
 * and colors.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.Windows;
using System.Windows.Interop;
using AcadApp = Autodesk.AutoCAD.ApplicationServices.Application;

namespace DraleRo
{
    public sealed partial class DlgEstilos : System.Windows.Window
    {
        /// <summary>
        /// Each of these twenty strings has three jobs. lbEstilos_SelectionChanged writes it to
        /// _Modelo, ConfigurarEstilo uses it as a case label, and while no custom name is set it is
        /// also the default table style name. Both switches refer to the same constants, so editing
        /// a value keeps them in step, but it also changes the name that new styles get by default.
        /// </summary>
        private const string TRADICIONALA = "Tradicional A";
        private const string TRADICIONALB = "Tradicional B";
        private const string TRADICIONALC = "Tradicional C";
        private const string TRADICIONALD = "Tradicional D";
        private const string TRADICIONALE = "Tradicional E";
        private const string TRADICIONALF = "Tradicional F";
        private const string TRADICIONALG = "Tradicional G";
        private const string TRADICIONALH = "Tradicional H";
        private const string TRADICIONALI = "Tradicional I";
        /// <summary>
        /// Título, Modelo and Resumen sit at indices 9, 10 and 11 of the style list, right after
        /// the nine Tradicional entries at indices 0 to 8.
        /// </summary>
        private const string TITULO = "Título";
        private const string MODELO = "Modelo";
        private const string RESUMEN = "Resumen";
        /// <summary>
        /// The Cabecera group continues the list order: lbEstilos_SelectionChanged maps indices 12
        /// to 19 to these eight constants, in the order they are declared here.
        /// </summary>
        private const string CABECERAA = "Cabecera A";
        private const string CABECERAB = "Cabecera B";
        private const string CABECERAC = "Cabecera C";
        private const string CABECERAD = "Cabecera D";
        private const string CABECERAE = "Cabecera E";
        private const string CABECERABLANCOAZUL = "Cabecera blanco azul";
        private const string CABECERABLANCOVERDE = "Cabecera blanco verde";
        private const string CABECERAVERDEBLANCO = "Cabecera verde blanco";

        /// <summary>
        /// Runs before the window is shown, so nothing here opens a message. The steps depend on
        /// each other: the controls must exist before they are touched, and setting selections
        /// raises handlers that write back into the same fields.
        /// </summary>
        public DlgEstilos()
        {
            //
            // Inicializar
            //
            DataContext = this;
            // InitializeComponent builds the named controls (lbEstilos, the text boxes, the combo
            // boxes and imagenEstilo), and every reference to them below needs it to have run.
            // DataContext is set first, so the window is already its own data context while the
            // XAML elements are being created.
            InitializeComponent();
            // Subscribed before the items are generated, so the selected item can take focus once
            // its container exists.
            lbEstilos.ItemContainerGenerator.StatusChanged += ItemContainerGenerator_StatusChanged;
            // Focus is requested on the list itself. The StatusChanged handler later moves it to
            // the selected item's container once the containers exist.
            lbEstilos.Focus();
            // Selecting index 0 raises lbEstilos_SelectionChanged. Because the flag is still
            // false, that handler fills the name box with the first model's name.
            lbEstilos.SelectedIndex = 0; // Tradicional.
            tbAltoTexto.Text = 2.5.ToString();
            // Same culture round trip as the text height. 1.25 matches the _MargenHorizontal
            // initializer here and the _MargenVertical one on the next line.
            tbMargenHorizontal.Text = 1.25.ToString();
            tbMargenVertical.Text = 1.25.ToString();
            //
            // Cambiar tamaños de línea.
            //
            _tamañoLíneaFina = LineWeight.LineWeight018;
            // Together with the fine weight above, these give all three weight fields their
            // defaults, because their declarations have no initializer. LíneaFina, LíneaMedia and
            // LíneaGruesa return these values until a combo changes them.
            _tamañoLíneaMedia = LineWeight.LineWeight025;
            _tamañoLíneaGruesa = LineWeight.LineWeight035;
            //
            // Cambiar selección de combobox para las líneas.
            //
            cbLíneaFina.SelectedValue = _tamañoLíneaFina;
            // Setting SelectedValue raises each combo's SelectionChanged handler when the weight
            // matches one of its items, and the handler writes the same weight back into its
            // field. If it matches none, SelectedIndex stays -1, the handler returns early, and
            // the field keeps the default assigned above.
            cbLíneaMedia.SelectedValue = _tamañoLíneaMedia;
            cbLíneaGruesa.SelectedValue = _tamañoLíneaGruesa;
            //
            // Obtener los nombres de todos los estilos de tabla predefinidos existentes.
            //
            ObtenerEstilosTablaPredeterminados();
        }

        /// <summary>
        /// Every TaskDialog in this class is shown with this value as its owner window, including
        /// those opened from the validators and from the About callback's parent.
        /// </summary>
        public IntPtr Handle
        {
            // Stays IntPtr.Zero until Window_Loaded runs. Task dialogs shown before that get no
            // owner window.
            get => _Handle;
        }

        /// <summary>
        /// Returns LineWeight018 until the fine combo selects another item. ConfigurarEstilo reads
        /// the backing field directly, not this property.
        /// </summary>
        public LineWeight LíneaFina
        {
            get => _tamañoLíneaFina;
        }

        /// <summary>
        /// Medium weight, LineWeight025 by default. It is the only weight used by Título, Resumen
        /// and Cabecera A, B and D, and Modelo and Cabecera C also use it.
        /// </summary>
        public LineWeight LíneaMedia
        {
            get => _tamañoLíneaMedia;
        }

        /// <summary>
        /// Thick weight, LineWeight035 by default. It is the only weight used by Tradicional B,
        /// Tradicional I, Cabecera E and Cabecera blanco verde.
        /// </summary>
        public LineWeight LíneaGruesa
        {
            get => _tamañoLíneaGruesa;
        }

        /// <summary>
        /// Set by the list selection, by tbNombre_LostFocus and by ValidarNombreEstilo. After a
        /// successful accept it is the trimmed, validated name. CrearAgregarEstilo uses it as the
        /// table style dictionary key, and CrearEstilo prints it in its confirmation message.
        /// </summary>
        public string NombreEstilo
        {
            get => _Nombre;
        }

        /// <summary>
        /// Always one of the twenty model constants, because it starts as TRADICIONALA and only
        /// lbEstilos_SelectionChanged assigns it, so ConfigurarEstilo's switch finds a matching
        /// case. It is independent of the name, so a style with any name can use any model.
        /// </summary>
        public string ModeloEstilo { get => _Modelo; }

        /// <summary>
        /// Updated only when ValidarAlturaTextos accepts a value above zero. ConfigurarEstilo
        /// applies it to title, header and data rows alike.
        /// </summary>
        public double Altura => _Altura;

        /// <summary>
        /// Last accepted horizontal cell margin, 1.25 by default. ConfigurarEstilo gives this
        /// single value to every cell.
        /// </summary>
        public double MargenHorizontal => _MargenHorizontal;

        /// <summary>
        /// Vertical counterpart, with the same default and the same rule that only a value above
        /// zero replaces it.
        /// </summary>
        public double MargenVertical => _MargenVertical;

        /// <summary>
        /// Returns the instance created in the field initializer. The field is never reassigned in
        /// this class, so every read returns the same object.
        /// </summary>
        public MVLíneaFina ContextoDatosLíneaFina => _LíneaFina;

        /// <summary>
        /// Same fixed-instance pattern as the fine line, for the medium line.
        /// </summary>
        public MVLíneaMedia ContextoDatosLíneaMedia => _LíneaMedia;

        /// <summary>
        /// Same fixed-instance pattern, for the thick line.
        /// </summary>
        public MVLíneaGruesa ContextoDatosLíneaGruesa => _LíneaGruesa;

        /// <summary>
        /// Inicializa el handle de la ventana WPF.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The handle exists only once the window has loaded, which is why it is read here and
            // not in the constructor.
            _Handle = new WindowInteropHelper(this).Handle;
        }

        /// <summary>
        /// Da el foco al elemento seleccionado de la lista de estilos.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ItemContainerGenerator_StatusChanged(object sender, EventArgs e)
        {
            // StatusChanged fires several times while containers are generated. Focus is only
            // attempted once they are all ready.
            if (lbEstilos.ItemContainerGenerator.Status ==
             System.Windows.Controls.Primitives.GeneratorStatus.ContainersGenerated)
            {
                // Read again here because the generator can finish after the constructor set
                // SelectedIndex. A value of -1 means nothing is selected, and focus is then left
                // where it is.
                var selectedIndex = lbEstilos.SelectedIndex;
                if (selectedIndex >= 0)
                {
                    // ContainerFromIndex returns null when no container exists for that index, and
                    // the as cast yields null for any container that is not a ListBoxItem. The
                    // check below skips both cases.
                    var selectedItem =
                      lbEstilos.ItemContainerGenerator.ContainerFromIndex(selectedIndex) as
                    System.Windows.Controls.ListBoxItem;
                    if (selectedItem != null)
                        selectedItem.Focus();
                }
            }
        }

        /// <summary>
        /// Each check stops at the first failure, leaves focus on the field at fault and keeps the
        /// dialog open. Every validator stores its value in the backing field only on success, so
        /// the public properties hold either the defaults or the last accepted input.
        /// </summary>
        private void btnAceptar_Click(object sender, RoutedEventArgs e)
        {
            // The checks run in a fixed order: text height, horizontal margin, vertical margin,
            // then name. A failure shows its message, focuses its box and returns, so the later
            // checks do not run. For example, a height of 0 stops here, and the margins keep their
            // previous values unvalidated.
            bool resultadoConversión;
            //
            // Altura de los textos.
            resultadoConversión = ValidarAlturaTextos();
            if (resultadoConversión == false) return;
            //
            // Margen horizontal.
            resultadoConversión = ValidarMargenHorizontal();
            if (resultadoConversión == false) return;
            //
            // Margen vertical.
            resultadoConversión = ValidarMargenVertical();
            if (resultadoConversión == false) return;
            //
            // Nombre del estilo.
            resultadoConversión = ValidarNombreEstilo();
            // The name check comes last, so its overwrite prompt appears only once the three
            // numbers are valid. After it passes, setting DialogResult to true closes a window
            // opened with ShowDialog and makes that call return true, with the properties holding
            // the accepted values.
            if (resultadoConversión == false) return;
            //
            DialogResult = true;
        }

        /// <summary>
        /// Builds an About task dialog whose expanded section holds two links, with the targets
        /// help and email. EnableHyperlinks turns those anchor tags into clickable links, and
        /// Callback sends their clicks and the button presses to TaskDialogRoutine.
        /// </summary>
        private void btnAcercaDe_Click(object sender, RoutedEventArgs e)
        {
            // AllowDialogCancellation lets Esc or the close box dismiss this dialog. The expanded
            // text stays hidden until the user opens it with the control labelled by
            // CollapsedControlText.
            var dlg = new TaskDialog
            {
                WindowTitle = Title,
                AllowDialogCancellation = true,
                UseCommandLinks = true,
                EnableHyperlinks = true,
                MainInstruction = "Cyvivex Estilos Tabla Predef 19.1",
                ContentText = "\u00A9 Cyvivex 2024, Todos los derechos reservados." +
                            "\n\nWeb: www.ejemplo.example" +
                            "\nEmail: soporte@ejemplo.example" +
                            "\n\nEstilos de tabla predefinidos.",
                MainIcon = TaskDialogIcon.Information,
                CommonButtons = TaskDialogCommonButtons.Close,
                ExpandedControlText = "Ocultar información",
                CollapsedControlText = "Mostrar información",
                ExpandedText = "Crea estilos de tabla predefinidos en el dibujo actual." +
                            "\n\n<a href=\"help\">Ayuda</a>" +
                            "\n<a href=\"email\">Soporte</a>" +
                            "\n\nVersión 19.1",
                Callback = TaskDialogRoutine
            };
            // Show blocks until the About dialog closes. The button can only be clicked after
            // Window_Loaded has stored the handle, so the dialog always gets this window as its
            // owner.
            dlg.Show(Handle);
        }

        /// <summary>
        /// The cast unboxes SelectedValue, so the combo's items, through its SelectedValuePath if
        /// one is set, must yield LineWeight values. Any other type would throw
        /// InvalidCastException here.
        /// </summary>
        private void cbLíneaFina_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // A negative index means no selection. The previous weight is kept.
            if (cbLíneaFina.SelectedIndex < 0) return;
            // Disabled combos still keep and report their value. The field changes only on a real
            // selection, and ConfigurarEstilo ignores the weights that a model does not use.
            _tamañoLíneaFina = (LineWeight)cbLíneaFina.SelectedValue;
        }

        /// <summary>
        /// Same rule as the fine combo, applied to the medium weight field.
        /// </summary>
        private void cbLíneaMedia_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (cbLíneaMedia.SelectedIndex < 0) return;
            _tamañoLíneaMedia = (LineWeight)cbLíneaMedia.SelectedValue;
        }

        /// <summary>
        /// Same rule again, applied to the thick weight field.
        /// </summary>
        private void cbLíneaGruesa_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (cbLíneaGruesa.SelectedIndex < 0) return;
            _tamañoLíneaGruesa = (LineWeight)cbLíneaGruesa.SelectedValue;
        }

        /// <summary>
        /// Si se cambia el nombre, se guarda como nombre del estilo y deja de ponerse el nombre del modelo.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbNombre_LostFocus(object sender, RoutedEventArgs e)
        {
            // Example: with _Nombre equal to Tradicional A, typing " Tradicional A " matches after
            // trimming and leaves the flag false, so picking another list entry still replaces the
            // name. Typing "tradicional a" does not match, becomes the custom name, and stops that
            // replacement.
            string nuevoNombre = tbNombreEstilo.Text.Trim();
            // The comparison is case-sensitive. Writing the trimmed text back removes leading and
            // trailing spaces even when the name did not change.
            if (nuevoNombre.Equals(_Nombre))
            {
                tbNombreEstilo.Text = nuevoNombre;
                return;
            }
            //
            _Nombre = nuevoNombre; // Se cambia el nombre.
            // From now on, list selections keep this name instead of writing the model name. The
            // flag is never reset while the dialog is open.
            _nombrePersonalizado = true;
            // An empty or all-space box also takes this path. _Nombre becomes the empty string and
            // the flag is set, so list selections no longer refill the box, and
            // ValidarNombreEstilo rejects the empty name when the user accepts.
            tbNombreEstilo.Text = nuevoNombre;
        }

        /// <summary>
        /// Evento que se produce cuando se cambia la selección de la listbox de estilos.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbEstilos_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // -1 means nothing is selected. The current image, model and enabled combo boxes are
            // left unchanged.
            if (lbEstilos.SelectedIndex == -1) return;
            //
            // Cambiar la imagen del control que la contiene.
            //
            System.Windows.Media.Imaging.BitmapImage bitMapImage = new System.Windows.Media.Imaging.BitmapImage();
            // Pack URI to resources compiled into the DraleRo assembly under the Imagenes_32x
            // folder. Each case appends its own file name, so renaming or moving an image means
            // changing the matching case.
            string prefijo = @"pack://application:,,,/DraleRo;component/Imagenes_32x";
            //
            switch (lbEstilos.SelectedIndex)
            {
                // Cases are keyed on the list index, not on the item text. Indices 0 to 8 are
                // Tradicional A to I, 9 is Título, 10 is Modelo, 11 is Resumen, and 12 to 19 are
                // the eight Cabecera models. Reordering the list items without reordering these
                // cases would pair items with the wrong model and preview.
                case 0: // Tradicional A.
                    // UriSource is set between BeginInit and EndInit, the pattern a BitmapImage
                    // built with its parameterless constructor requires. A new image object is
                    // created on every selection.
                    bitMapImage.BeginInit();
                    bitMapImage.UriSource = new Uri(prefijo + "/(A)_TradicionalA.png");
                    bitMapImage.EndInit();
                    imagenEstilo.Source = bitMapImage;
                    // Only the combo boxes for line weights this model uses in ConfigurarEstilo
                    // stay enabled. Here these are fine and thick.
                    cbLíneaFina.IsEnabled = true;
                    cbLíneaMedia.IsEnabled = false;
                    cbLíneaGruesa.IsEnabled = true;
                    //
                    _Modelo = TRADICIONALA;
                    // The model name replaces the style name only while the user has not set one.
                    // The same applies in every case below.
                    if (_nombrePersonalizado == false)
                    {
                        // Box and field are written together, so NombreEstilo matches the visible
                        // text even if the user never enters the box.
                        tbNombreEstilo.Text = TRADICIONALA;
                        _Nombre = TRADICIONALA;
                    }
                    break;
                //
                case 1: // Tradicional B.
                    // Tradicional B: ConfigurarEstilo draws all of its lines with the thick
                    // weight, so only the thick combo is enabled below.
                    bitMapImage.BeginInit();
                    bitMapImage.UriSource = new Uri(prefijo + "/(B)_TradicionalB.png");
                    bitMapImage.EndInit();
                    imagenEstilo.Source = bitMapImage;
                    cbLíneaFina.IsEnabled = false;
                    cbLíneaMedia.IsEnabled = false;
                    cbLíneaGruesa.IsEnabled = true;
                    _Modelo = TRADICIONALB;
                    if (_nombrePersonalizado == false)
                    {
                        tbNombreEstilo.Text = TRADICIONALB;
                        _Nombre = TRADICIONALB;
                    }
                    break;
                //
                case 2: // Tradicional C.
                    // Tradicional C to H, at indices 2 to 7, all use the fine and thick weights in
                    // ConfigurarEstilo. Each enables those two combos and disables the medium one.
                    bitMapImage.BeginInit();
                    bitMapImage.UriSource = new Uri(prefijo + "/(C)_TradicionalC.png");
                    bitMapImage.EndInit();
                    imagenEstilo.Source = bitMapImage;
                    cbLíneaFina.IsEnabled = true;
                    cbLíneaMedia.IsEnabled = false;
                    cbLíneaGruesa.IsEnabled = true;
                    _Modelo = TRADICIONALC;
                    if (_nombrePersonalizado == false)
                    {
                        tbNombreEstilo.Text = TRADICIONALC;
                        _Nombre = TRADICIONALC;
                    }
                    break;
                //
                case 3: // Tradicional D.
                    bitMapImage.BeginInit();
                    bitMapImage.UriSource = new Uri(prefijo + "/(D)_TradicionalD.png");
                    bitMapImage.EndInit();
                    imagenEstilo.Source = bitMapImage;
                    cbLíneaFina.IsEnabled = true;
                    cbLíneaMedia.IsEnabled = false;
                    cbLíneaGruesa.IsEnabled = true;
                    _Modelo = TRADICIONALD;
                    if (_nombrePersonalizado == false)
                    {
                        tbNombreEstilo.Text = TRADICIONALD;
                        _Nombre = TRADICIONALD;
                    }
                    break;
                //
                case 4: // Tradicional E.
                    bitMapImage.BeginInit();
                    bitMapImage.UriSource = new Uri(prefijo + "/(E)_TradicionalE.png");
                    bitMapImage.EndInit();
                    imagenEstilo.Source = bitMapImage;
                    cbLíneaFina.IsEnabled = true;
                    cbLíneaMedia.IsEnabled = false;
                    cbLíneaGruesa.IsEnabled = true;
                    _Modelo = TRADICIONALE;
                    if (_nombrePersonalizado == false)
                    {
                        tbNombreEstilo.Text = TRADICIONALE;
                        _Nombre = TRADICIONALE;
                    }
                    break;
                //
                case 5: // Tradicional F.
                    bitMapImage.BeginInit();
                    bitMapImage.UriSource = new Uri(prefijo + "/(F)_TradicionalF.png");
                    bitMapImage.EndInit();
                    imagenEstilo.Source = bitMapImage;
                    cbLíneaFina.IsEnabled = true;
                    cbLíneaMedia.IsEnabled = false;
                    cbLíneaGruesa.IsEnabled = true;
                    _Modelo = TRADICIONALF;
                    if (_nombrePersonalizado == false)
                    {
                        tbNombreEstilo.Text = TRADICIONALF;
                        _Nombre = TRADICIONALF;
                    }
                    break;
                //
                case 6: // Tradicional G.
                    bitMapImage.BeginInit();
                    bitMapImage.UriSource = new Uri(prefijo + "/(G)_TradicionalG.png");
                    bitMapImage.EndInit();
                    imagenEstilo.Source = bitMapImage;
                    cbLíneaFina.IsEnabled = true;
                    cbLíneaMedia.IsEnabled = false;
                    cbLíneaGruesa.IsEnabled = true;
                    _Modelo = TRADICIONALG;
                    if (_nombrePersonalizado == false)
                    {
                        tbNombreEstilo.Text = TRADICIONALG;
                        _Nombre = TRADICIONALG;
                    }
                    break;
                //
                case 7: // Tradicional H.
                    bitMapImage.BeginInit();
                    bitMapImage.UriSource = new Uri(prefijo + "/(H)_TradicionalH.png");
                    bitMapImage.EndInit();
                    imagenEstilo.Source = bitMapImage;
                    cbLíneaFina.IsEnabled = true;
                    cbLíneaMedia.IsEnabled = false;
                    cbLíneaGruesa.IsEnabled = true;
                    _Modelo = TRADICIONALH;
                    if (_nombrePersonalizado == false)
                    {
                        tbNombreEstilo.Text = TRADICIONALH;
                        _Nombre = TRADICIONALH;
                    }
                    break;
                //
                case 8: // Tradicional I.
                    bitMapImage.BeginInit();
                    bitMapImage.UriSource = new Uri(prefijo + "/(I)_TradicionalI.png");
                    bitMapImage.EndInit();
                    imagenEstilo.Source = bitMapImage;
                    cbLíneaFina.IsEnabled = false;
                    cbLíneaMedia.IsEnabled = false;
                    cbLíneaGruesa.IsEnabled = true;
                    _Modelo = TRADICIONALI;
                    if (_nombrePersonalizado == false)
                    {
                        tbNombreEstilo.Text = TRADICIONALI;
                        _Nombre = TRADICIONALI;
                    }
                    break;
                //
                case 9: // Título.
                    // Título uses only the medium weight for every line it draws, so only the
                    // medium combo is enabled.
                    bitMapImage.BeginInit();
                    bitMapImage.UriSource = new Uri(prefijo + "/(J)_Titulo.png");
                    bitMapImage.EndInit();
                    imagenEstilo.Source = bitMapImage;
                    cbLíneaFina.IsEnabled = false;
                    cbLíneaMedia.IsEnabled = true;
                    cbLíneaGruesa.IsEnabled = false;
                    _Modelo = TITULO;
                    if (_nombrePersonalizado == false)
                    {
                        tbNombreEstilo.Text = TITULO;
                        _Nombre = TITULO;
                    }
                    break;
                //
                case 10: // Modelo.
                    // Modelo mixes all three weights: thick for the outer frame, fine for inside
                    // verticals, and medium for the row boundaries. All three combos are therefore
                    // enabled.
                    bitMapImage.BeginInit();
                    bitMapImage.UriSource = new Uri(prefijo + "/(K)_Modelo.png");
                    bitMapImage.EndInit();
                    imagenEstilo.Source = bitMapImage;
                    cbLíneaFina.IsEnabled = true;
                    cbLíneaMedia.IsEnabled = true;
                    cbLíneaGruesa.IsEnabled = true;
                    _Modelo = MODELO;
                    if (_nombrePersonalizado == false)
                    {
                        tbNombreEstilo.Text = MODELO;
                        _Nombre = MODELO;
                    }
                    break;
                //
                case 11: // Resumen.
                    // Resumen draws only inside verticals and the title/header boundary, all with
                    // the medium weight.
                    bitMapImage.BeginInit();
                    bitMapImage.UriSource = new Uri(prefijo + "/(L)_Resumen.png");
                    bitMapImage.EndInit();
                    imagenEstilo.Source = bitMapImage;
                    cbLíneaFina.IsEnabled = false;
                    cbLíneaMedia.IsEnabled = true;
                    cbLíneaGruesa.IsEnabled = false;
                    _Modelo = RESUMEN;
                    if (_nombrePersonalizado == false)
                    {
                        tbNombreEstilo.Text = RESUMEN;
                        _Nombre = RESUMEN;
                    }
                    break;
                //
                case 12: // Cabecera A.
                    // Cabecera A and B, like Título and Resumen, use only the medium weight.
                    bitMapImage.BeginInit();
                    bitMapImage.UriSource = new Uri(prefijo + "/(M)_CabeceraA.png");
                    bitMapImage.EndInit();
                    imagenEstilo.Source = bitMapImage;
                    cbLíneaFina.IsEnabled = false;
                    cbLíneaMedia.IsEnabled = true;
                    cbLíneaGruesa.IsEnabled = false;
                    _Modelo = CABECERAA;
                    if (_nombrePersonalizado == false)
                    {
                        tbNombreEstilo.Text = CABECERAA;
                        _Nombre = CABECERAA;
                    }
                    break;
                //
                case 13: // Cabecera B.
                    bitMapImage.BeginInit();
                    bitMapImage.UriSource = new Uri(prefijo + "/(N)_CabeceraB.png");
                    bitMapImage.EndInit();
                    imagenEstilo.Source = bitMapImage;
                    cbLíneaFina.IsEnabled = false;
                    cbLíneaMedia.IsEnabled = true;
                    cbLíneaGruesa.IsEnabled = false;
                    _Modelo = CABECERAB;
                    if (_nombrePersonalizado == false)
                    {
                        tbNombreEstilo.Text = CABECERAB;
                        _Nombre = CABECERAB;
                    }
                    break;
                //
                case 14: // Cabecera C.
                    // Cabecera C is the other model that uses all three weights: thick side edges,
                    // fine lines between data rows, and medium for every other line.
                    bitMapImage.BeginInit();
                    bitMapImage.UriSource = new Uri(prefijo + "/(O)_CabeceraC.png");
                    bitMapImage.EndInit();
                    imagenEstilo.Source = bitMapImage;
                    cbLíneaFina.IsEnabled = true;
                    cbLíneaMedia.IsEnabled = true;
                    cbLíneaGruesa.IsEnabled = true;
                    _Modelo = CABECERAC;
                    if (_nombrePersonalizado == false)
                    {
                        tbNombreEstilo.Text = CABECERAC;
                        _Nombre = CABECERAC;
                    }
                    break;
                // Cabecera D repeats the medium-only pattern of Título, with extra lines between
                // data rows.
                case 15: // Cabecera D.
                    bitMapImage.BeginInit();
                    bitMapImage.UriSource = new Uri(prefijo + "/(P)_CabeceraD.png");
                    bitMapImage.EndInit();
                    imagenEstilo.Source = bitMapImage;
                    cbLíneaFina.IsEnabled = false;
                    cbLíneaMedia.IsEnabled = true;
                    cbLíneaGruesa.IsEnabled = false;
                    _Modelo = CABECERAD;
                    if (_nombrePersonalizado == false)
                    {
                        tbNombreEstilo.Text = CABECERAD;
                        _Nombre = CABECERAD;
                    }
                    break;
                //
                case 16: // Cabecera E.
                    // Cabecera E draws its white lines with the thick weight only.
                    bitMapImage.BeginInit();
                    bitMapImage.UriSource = new Uri(prefijo + "/(Q)_CabeceraE.png");
                    bitMapImage.EndInit();
                    imagenEstilo.Source = bitMapImage;
                    cbLíneaFina.IsEnabled = false;
                    cbLíneaMedia.IsEnabled = false;
                    cbLíneaGruesa.IsEnabled = true;
                    _Modelo = CABECERAE;
                    if (_nombrePersonalizado == false)
                    {
                        tbNombreEstilo.Text = CABECERAE;
                        _Nombre = CABECERAE;
                    }
                    break;
                //
                case 17: // Cabecera Blanco/azul.
                    // The two-color headers at indices 17 and 19 use thick outer lines and fine
                    // inner ones. The entry at 18 between them uses only the thick weight.
                    bitMapImage.BeginInit();
                    bitMapImage.UriSource = new Uri(prefijo + "/(R)_CabeceraBlancoAzul.png");
                    bitMapImage.EndInit();
                    imagenEstilo.Source = bitMapImage;
                    cbLíneaFina.IsEnabled = true;
                    cbLíneaMedia.IsEnabled = false;
                    cbLíneaGruesa.IsEnabled = true;
                    _Modelo = CABECERABLANCOAZUL;
                    if (_nombrePersonalizado == false)
                    {
                        tbNombreEstilo.Text = CABECERABLANCOAZUL;
                        _Nombre = CABECERABLANCOAZUL;
                    }
                    break;
                //
                case 18: // Cabecera Blanco/verde.
                    bitMapImage.BeginInit();
                    bitMapImage.UriSource = new Uri(prefijo + "/(S)_CabeceraBlancoVerde.png");
                    bitMapImage.EndInit();
                    imagenEstilo.Source = bitMapImage;
                    cbLíneaFina.IsEnabled = false;
                    cbLíneaMedia.IsEnabled = false;
                    cbLíneaGruesa.IsEnabled = true;
                    _Modelo = CABECERABLANCOVERDE;
                    if (_nombrePersonalizado == false)
                    {
                        tbNombreEstilo.Text = CABECERABLANCOVERDE;
                        _Nombre = CABECERABLANCOVERDE;
                    }
                    break;
                //
                case 19: // Cabecera Verde/blanco.
                    bitMapImage.BeginInit();
                    bitMapImage.UriSource = new Uri(prefijo + "/(T)_CabeceraVerdeBlanco.png");
                    bitMapImage.EndInit();
                    imagenEstilo.Source = bitMapImage;
                    cbLíneaFina.IsEnabled = true;
                    cbLíneaMedia.IsEnabled = false;
                    cbLíneaGruesa.IsEnabled = true;
                    _Modelo = CABECERAVERDEBLANCO;
                    if (_nombrePersonalizado == false)
                    {
                        tbNombreEstilo.Text = CABECERAVERDEBLANCO;
                        _Nombre = CABECERAVERDEBLANCO;
                    }
                    break;
                //
                default:
                    // An index outside 0 to 19 leaves the preview, the combos, the model and the
                    // name as they were. The new BitmapImage is then dropped unused.
                    break;
            }
        }

        /// <summary>
        /// Comprobar que la altura de los textos es un valor positivo y distinto de cero.
        /// </summary>
        /// <returns></returns>
        private bool ValidarAlturaTextos()
        {
            string texto = tbAltoTexto.Text.Trim();
            double valor = 0.0;
            try
            {
                // Parsing follows the current culture, the same one the constructor used to write
                // the default, so the decimal separator must follow that culture. Text such as abc
                // throws and goes to the catch.
                valor = Convert.ToDouble(texto);
                // Zero and negative values are rejected. On rejection _Altura keeps its last
                // accepted value.
                if (valor <= 0.0)
                {
                    // The warning is modal, so the focus and selection below are applied after the
                    // user closes it. SelectAll lets the next keystroke replace the rejected
                    // value. Example: -1 or 0 land here, while 0.5 is stored.
                    CargaMensaje("La altura de los textos de la tabla debe ser un valor positivo mayor que cero.");
                    tbAltoTexto.Focus();
                    tbAltoTexto.SelectAll();
                    return false;
                }
                else _Altura = valor;
            }
            catch
            {
                // The bare catch turns any conversion exception into the same invalid-value
                // message. _Altura is left untouched on this path too.
                CargaMensaje("La altura de los textos de la tabla no es un valor válido.");
                tbAltoTexto.Focus();
                tbAltoTexto.SelectAll();
                return false;
            }
            // True here means _Altura now holds the parsed value, and btnAceptar_Click goes on to
            // the margins.
            return true;
        }

        /// <summary>
        /// Comprobar que el margen horizontal es un valor positivo y distinto de cero.
        /// </summary>
        /// <returns></returns>
        private bool ValidarMargenHorizontal()
        {
            // Same parse-and-reject steps as the text height, for the horizontal margin box. Only
            // a value above zero, such as 0.8, replaces _MargenHorizontal.
            string texto = tbMargenHorizontal.Text.Trim();
            double valor = 0.0;
            try
            {
                valor = Convert.ToDouble(texto);
                // Zero and negative values are rejected. _MargenHorizontal is left unchanged on
                // failure.
                if (valor <= 0.0)
                {
                    CargaMensaje("El margen horizontal de las celdas de la tabla debe ser un valor positivo mayor que cero.");
                    tbMargenHorizontal.Focus();
                    tbMargenHorizontal.SelectAll();
                    return false;
                }
                else _MargenHorizontal = valor;
            }
            catch
            {
                // Empty, all-space or non-numeric text ends here, with focus back on the
                // horizontal margin box.
                CargaMensaje("El margen horizontal de las celdas de la tabla no es un valor válido.");
                tbMargenHorizontal.Focus();
                tbMargenHorizontal.SelectAll();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Comprobar que el margen vertical es un valor positivo y distinto de cero.
        /// </summary>
        /// <returns></returns>
        private bool ValidarMargenVertical()
        {
            // The vertical margin is checked the same way, and only after the horizontal margin
            // has passed.
            string texto = tbMargenVertical.Text.Trim();
            double valor = 0.0;
            try
            {
                valor = Convert.ToDouble(texto);
                // Zero and negative values are rejected. _MargenVertical is left unchanged on
                // failure.
                if (valor <= 0.0)
                {
                    CargaMensaje("El margen vertical de las celdas de la tabla debe ser un valor positivo mayor que cero.");
                    tbMargenVertical.Focus();
                    tbMargenVertical.SelectAll();
                    return false;
                }
                else _MargenVertical = valor;
            }
            catch
            {
                // Any parse failure ends here, with focus back on the vertical margin box.
                CargaMensaje("El margen vertical de las celdas de la tabla no es un valor válido.");
                tbMargenVertical.Focus();
                tbMargenVertical.SelectAll();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Comprobar que el nombre del estilo es válido.
        /// </summary>
        /// <returns></returns>
        private bool ValidarNombreEstilo()
        {
            // The trimmed text is what gets stored, so " Tabla " is saved as Tabla, and all later
            // checks use this trimmed form.
            string nombre = tbNombreEstilo.Text.Trim();
            //
            // Primera: validar que no está vacío el campo.
            //
            if (string.IsNullOrEmpty(nombre))
            {
                // An empty trimmed text covers both an empty box and one that holds only spaces.
                // IsNullOrEmpty is enough because Trim already removed the white space.
                CargaMensaje("El nombre del estilo de tabla no puede estar vacío.");
                tbNombreEstilo.Focus();
                tbNombreEstilo.SelectAll();
                return false;
            }
            //
            // Segunda: validar que no hay otro estilo con el mismo nombre.
            //
            if (_estilosTablaPredef.Contains(nombre.ToLower()))
            {
                // The existence check used the lowercased name with List.Contains, which compares
                // strings exactly, so a typed Tabla X is found only if the list holds tabla x. The
                // list was filled once by the constructor and is not refreshed here.
                TaskDialog dlg = new TaskDialog
                {
                    WindowTitle = Title,
                    MainInstruction = string.Format("El estilo {0} ya existe.\n¿Deseas sobrescribirlo?", nombre),
                    AllowDialogCancellation = false,
                    CustomMainIcon = System.Drawing.SystemIcons.Question,
                    UseCommandLinks = true
                };
                // The returned id is compared with 7 below, so these ids must stay in step with
                // that check.
                dlg.Buttons.Add(new TaskDialogButton(6, "Sí, continuar"));
                // Ids 6 and 7 are the values the buttons report back through Show. Only 7 is
                // treated as a refusal, so any other result goes on as an overwrite.
                dlg.Buttons.Add(new TaskDialogButton(7, "No, volver a elegir el nombre para la tabla"));
                // Index 1 is the second button added, the one with id 7.
                TaskDialogButton button = dlg.Buttons[1];
                // The default button is the "No" choice, so pressing Enter does not overwrite.
                dlg.DefaultButton = button.ButtonId;
                // With AllowDialogCancellation false the prompt has no cancel path, so the answer
                // comes from one of the two buttons.
                if (dlg.Show(Handle) == 7)
                {
                    // Refusing keeps the dialog open with the name selected for retyping. _Nombre
                    // and the flag are left as they were.
                    tbNombreEstilo.Focus();
                    tbNombreEstilo.SelectAll();
                    return false;
                }
                else
                {
                    // A confirmed overwrite returns before ValidateSymbolName. The name already
                    // exists in the drawing's dictionary.
                    _Nombre = nombre;
                    // Marks the name as chosen by the user, so that later list selections stop
                    // replacing it.
                    _nombrePersonalizado = true;
                    // Writing the trimmed name back keeps the box and NombreEstilo identical
                    // before the dialog closes.
                    tbNombreEstilo.Text = _Nombre;
                    return true;
                }
            }
            //
            // Tercera: se comprueba que el nombre sea válido para el estilo.
            //
            try
            {
                // Throws when the name is not a valid symbol name. The second argument false
                // disallows vertical bars.
                SymbolUtilityServices.ValidateSymbolName(nombre, false);
            }
            catch
            {
                // No válido por tamaño, letras u otros.
                TaskDialog dlg = new TaskDialog
                {
                    WindowTitle = Title,
                    MainInstruction = "El nombre del estilo de tabla no es válido.",
                    ContentText = "Pruebe con otro.",
                    MainIcon = TaskDialogIcon.Warning,
                    AllowDialogCancellation = true,
                    CommonButtons = TaskDialogCommonButtons.Close,
                    UseCommandLinks = true
                };
                // The warning is modal, so focus returns to the name box only after the user
                // closes it. _Nombre keeps its previous value.
                dlg.Show(Handle);
                tbNombreEstilo.Focus();
                tbNombreEstilo.SelectAll();
                return false;
            }
            // Reached only for a non-empty name that is not in the existing-name list and that
            // passed ValidateSymbolName. Like the overwrite branch, it marks the name as custom
            // even when it equals the model name, as with an untouched Tradicional A.
            _Nombre = nombre;
            _nombrePersonalizado = true;
            tbNombreEstilo.Text = _Nombre;
            return true;
        }

        /// <summary>
        /// Mostrar una ventana con un mensaje informativo.
        /// </summary>
        /// <param name="mensaje"></param>
        private void CargaMensaje(string mensaje)
        {
            // The numeric validators and the empty-name check share this helper for their
            // warnings. Each message has the same title, warning icon and single Close button.
            TaskDialog dlg = new TaskDialog
            {
                WindowTitle = Title,
                MainInstruction = mensaje,
                MainIcon = TaskDialogIcon.Warning,
                AllowDialogCancellation = true,
                CommonButtons = TaskDialogCommonButtons.Close,
                UseCommandLinks = true
            };
            // Show returns only after the message is closed, which is why the callers can set
            // focus right after calling this.
            dlg.Show(Handle);
        }

        /// <summary>
        /// Obtener todos los estilos de tabla que hay en el dibujo.
        /// </summary>
        private void ObtenerEstilosTablaPredeterminados()
        {
            // ModTabla.ObtenerEstilosTabla supplies the names that ValidarNombreEstilo checks
            // against. This private method is called only from the constructor, so the list
            // reflects the drawing as it was when the dialog was built.
            _estilosTablaPredef = ModTabla.ObtenerEstilosTabla();
        }

        /// <summary>
        /// Crea, si no existen, los estilos de texto que usan las tablas.
        /// </summary>
        private void CrearOpcionesTablas()
        {
            //
            // Nombres de los estilos de texto.
            //
            string[] nombresEstilosTexto = new string[4]
            {
                "Línea continua",
                "Línea Discontinuous1",
                "Línea dis_durmiente_",
                "Línea guiones_1"
            };
            //
            // Archivo de fuente de cada estilo de texto.
            //
            string[] fuentesEstilosTexto = new string[4]
            {
                "arial.ttf",
                "arial.ttf",
                "arial.ttf",
                "arial.ttf"
            };
            //
            _ObjetosId = new List<ObjectId>();
            //
            // Se guardan los ObjectId de los estilos de texto.
            //
            Database dBaseTemp = AcadApp.DocumentManager.MdiActiveDocument.Database;
            // The table is opened for write because missing styles may be added. Without Commit,
            // nothing added here persists.
            Transaction trans = dBaseTemp.TransactionManager.StartTransaction();
            // The two arrays are read by the same index, and _ObjetosId, replaced with a fresh
            // list above, receives exactly one id per name in array order, whether the style
            // exists or is new. ConfigurarEstilo relies on that order: index 0 is the first name,
            // which every model uses for data rows, and indices 1 to 3 are the others.
            try
            {
                //
                // Obtener la tabla de estilos de texto para consultar que existen.
                //
                TextStyleTable styleTable = (TextStyleTable)trans.GetObject(dBaseTemp.TextStyleTableId, OpenMode.ForWrite, false);
                //
                // Comprobar que existen y sino se crear el estilo.
                //
                for (int i = 0; i < 4; i++)
                {
                    // Existing text styles with these names are reused as they are. Size and font
                    // are set only on ones created here.
                    if (styleTable.Has(nombresEstilosTexto[i]))
                    {
                        // The indexer returns the id of the existing record. Its font and size are
                        // left as the drawing has them, so a same-named style with another font
                        // keeps that font in the tables.
                        ObjectId ids = styleTable[nombresEstilosTexto[i]];
                        _ObjetosId.Add(ids);
                    }
                    else
                    {
                        // A new record is created only when the name is missing from the drawing.
                        TextStyleTableRecord estiloTextoTmp = new TextStyleTableRecord();
                        // The name must be set before Add, since the symbol table files the record
                        // under it.
                        estiloTextoTmp.Name = nombresEstilosTexto[i];
                        // The record is added to the table before AddNewlyCreatedDBObject
                        // registers it with the transaction. Its id is stored at the same index as
                        // its name.
                        ObjectId ids = styleTable.Add(estiloTextoTmp);
                        // Adding inside the loop keeps each id at the same list position as its
                        // name.
                        _ObjetosId.Add(ids);
                        // A text size of 0 leaves the height to the table style, which sets it
                        // through SetTextHeight.
                        estiloTextoTmp.TextSize = 0.0;
                        // If assigning the font file throws, the catch gives the record the
                        // fallback value Ninguno, and the loop continues with the next name.
                        try
                        {
                            estiloTextoTmp.FileName = fuentesEstilosTexto[i];
                        }
                        catch
                        {
                            estiloTextoTmp.FileName = "Ninguno";
                        }
                        // Registering the record with the transaction after Add lets the commit
                        // below keep it, and an abort discards it.
                        trans.AddNewlyCreatedDBObject(estiloTextoTmp, true);
                    }
                }
                // One commit covers all new records. If any step above throws, Commit is skipped
                // and the finally block disposes the transaction, which aborts it, so none of the
                // new styles stay in the drawing.
                trans.Commit();
            }
            finally
            {
                trans.Dispose();
            }
        }

        /// <summary>
        /// Crear el nuevo estilo y agregarlo a la tabla.
        /// </summary>
        /// <returns></returns>
        private ObjectId CrearAgregarEstilo()
        {
            // Like the other two steps, this works on the active document's database, so whichever
            // drawing is active when CrearEstilo runs receives the style.
            Database dBaseTemp = AcadApp.DocumentManager.MdiActiveDocument.Database;
            // Assigned in both branches below, so on a normal return it holds the id of the reused
            // or new style.
            ObjectId styleId = ObjectId.Null;
            Transaction trans = dBaseTemp.TransactionManager.StartTransaction();
            try
            {
                // Opened only for reading, since the lookup needs no write access and the new
                // style is added through PostTableStyleToDatabase rather than by writing to this
                // dictionary object.
                DBDictionary styleDict = (DBDictionary)trans.GetObject(dBaseTemp.TableStyleDictionaryId, OpenMode.ForRead);
                if (styleDict.Contains(NombreEstilo))
                {
                    // An existing style with this name is reused and then reconfigured by
                    // ConfigurarEstilo. This is how the overwrite confirmed in ValidarNombreEstilo
                    // takes effect.
                    styleId = styleDict.GetAt(NombreEstilo);
                }
                else
                {
                    // A fresh TableStyle starts with the library defaults. ConfigurarEstilo then
                    // sets everything this tool controls.
                    TableStyle newStyle = new TableStyle();
                    // The style is posted to the table style dictionary under the name first, and
                    // only then registered with the transaction.
                    styleId = newStyle.PostTableStyleToDatabase(dBaseTemp, NombreEstilo);
                    trans.AddNewlyCreatedDBObject(newStyle, true);
                }
                // Makes the created or reused style the drawing's current table style.
                dBaseTemp.Tablestyle = styleId;
                // Without the commit, both the new dictionary entry and the Tablestyle change are
                // discarded when the transaction is disposed.
                trans.Commit();
            }
            finally
            {
                trans.Dispose();
            }
            // CrearEstilo passes this id straight to ConfigurarEstilo.
            return styleId;
        }

        /// <summary>
        /// Configurar el tipo de estilo.
        /// </summary>
        /// <param name="id"></param>
        private void ConfigurarEstilo(ObjectId id)
        {
            // Runs in its own transaction after CrearAgregarEstilo has committed, so the style
            // already exists in the database when it is opened for write below.
            Database dBaseTemp = AcadApp.DocumentManager.MdiActiveDocument.Database;
            using (var trans = dBaseTemp.TransactionManager.StartTransaction())
            {
                // The id must refer to a TableStyle, because the as cast gives null otherwise.
                // CrearEstilo passes the id returned by CrearAgregarEstilo, which meets this rule.
                var style = trans.GetObject(id, OpenMode.ForWrite) as TableStyle;
                // 7 = data 1 + title 2 + header 4, which is every row type.
                int todasLasFilas = 7;      // Filas de título, cabecera y datos.
                // Text height goes to all three row types at once. For example, the default 2.5
                // gives title, header and data text the same 2.5 height.
                style.SetTextHeight(Altura, todasLasFilas);
                // Row flag 2 is the title row alone, so only titles are centered, and header and
                // data rows are set to middle left on the next line.
                style.SetAlignment(CellAlignment.MiddleCenter, 2); // Título.
                // 5 = data 1 + header 4.
                style.SetAlignment(CellAlignment.MiddleLeft, 5); // Cabecera y datos.
                //
                // Los márgenes pueden ser distintos e individuales por cada celda si el usuario lo desea. En este caso da iguales márgenes a todas las celdas.
                //
                style.VerticalMargin = MargenVertical;
                // Both margins apply to every cell. With the defaults, each cell gets 1.25
                // horizontally and 1.25 vertically.
                style.HorizontalMargin = MargenHorizontal;
                // TopToBottom keeps the title row at the top, followed downward by the header and
                // data rows.
                style.FlowDirection = Autodesk.AutoCAD.DatabaseServices.FlowDirection.TopToBottom;
                //
                Color tablecolor = null;
                // Roles of these locals, reused across cases: tablecolor is the main line color,
                // letraborde a second line color for inner boundaries, letrafuentecolor the text
                // color of the title and header rows or of all rows, filaopc the data text color,
                // fondotabla the title and header fill, and filaatenuada the data row fill.
                Color letraborde = null;
                Color letrafuentecolor = null;
                Color filaopc = null;
                Color fondotabla = null;
                // Unused color variables stay null. The switch below assigns only the ones each
                // model needs.
                Color filaatenuada = null;
                // kv only holds the line flag that the next three calls use. Each case sets it
                // before using it.
                int kv = 0;
                //
                // Según el modelo elegido aplicar las líneas y colores correspondientes.
                //
                switch (ModeloEstilo)
                {
                    // The switch matches ModeloEstilo exactly, and case-sensitively, against the
                    // constants. Every case starts by hiding all 63 line flags (1 + 2 + 4 + 8 + 16
                    // + 32) on all three row types, so when an existing style is reused, lines its
                    // earlier setup left visible do not survive. Each case then turns on only its
                    // own lines.
                    case TRADICIONALA:
                        // Tradicional A: every line is RGB 0,128,0 and horizontal only, because no
                        // vertical flag (8, 16 or 32) is turned on.
                        tablecolor = Color.FromRgb(0, 128, 0);
                        //
                        // Aplicar bordes e inferior de la tabla y donde corresponda.
                        //
                        style.SetGridVisibility(false, 63, todasLasFilas);
                        // Grid line and row arguments are bit flags. Line types: 1 horizontal top,
                        // 2 horizontal inside, 4 horizontal bottom, 8 vertical left, 16 vertical
                        // inside, 32 vertical right. Rows: 1 data, 2 title, 4 header. Here the top
                        // line is set on title rows.
                        style.SetGridVisibility(true, 1, 2);
                        // The thick weight goes to the title top and, further down, to the data
                        // bottom, the outer horizontal edges. The boundaries between title, header
                        // and data rows use the fine weight.
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 1, 2);
                        style.SetGridColor(tablecolor, 1, 2);
                        style.SetGridVisibility(true, 4, 1);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 4, 1);
                        style.SetGridColor(tablecolor, 4, 1);
                        style.SetGridVisibility(true, 4, 2);
                        style.SetGridLineWeight(_tamañoLíneaFina, 4, 2);
                        style.SetGridColor(tablecolor, 4, 2);
                        style.SetGridVisibility(true, 1, 4);
                        style.SetGridLineWeight(_tamañoLíneaFina, 1, 4);
                        style.SetGridColor(tablecolor, 1, 4);
                        style.SetGridVisibility(true, 1, 1);
                        style.SetGridLineWeight(_tamañoLíneaFina, 1, 1);
                        style.SetGridColor(tablecolor, 1, 1);
                        style.SetGridVisibility(true, 4, 4);
                        style.SetGridLineWeight(_tamañoLíneaFina, 4, 4);
                        style.SetGridColor(tablecolor, 4, 4);
                        //
                        letrafuentecolor = Color.FromColorIndex(ColorMethod.ByAci, 7);
                        //
                        // Cambiar estilo de texto y color de los textos.
                        //
                        style.SetTextStyle(_ObjetosId[0], todasLasFilas);
                        // The first text style, the only one this case uses, covers all rows, so
                        // CrearOpcionesTablas must have filled _ObjetosId before this runs. ACI 7
                        // text shows as white on dark backgrounds and black on light ones.
                        style.SetColor(letrafuentecolor, todasLasFilas);
                        // No row gets a fill.
                        style.SetBackgroundColorNone(true, todasLasFilas);
                        break;
                    case TRADICIONALB:
                        // Tradicional B has no outer frame. Only the title bottom, header top,
                        // data top and header bottom are turned on, all thick, which are the lines
                        // around the header row.
                        tablecolor = Color.FromColorIndex(ColorMethod.ByAci, 7);
                        style.SetGridVisibility(false, 63, todasLasFilas);
                        style.SetGridVisibility(true, 4, 2);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 4, 2);
                        style.SetGridColor(tablecolor, 4, 2);
                        style.SetGridVisibility(true, 1, 4);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 1, 4);
                        style.SetGridColor(tablecolor, 1, 4);
                        style.SetGridVisibility(true, 1, 1);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 1, 1);
                        style.SetGridColor(tablecolor, 1, 1);
                        style.SetGridVisibility(true, 4, 4);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 4, 4);
                        style.SetGridColor(tablecolor, 4, 4);
                        //
                        letrafuentecolor = Color.FromColorIndex(ColorMethod.ByAci, 7);
                        // Title and header rows take the second text style and data rows the
                        // first. Row flags 2 and 4 are set in separate calls here, where other
                        // cases use 6.
                        style.SetTextStyle(_ObjetosId[1], 2);
                        style.SetTextStyle(_ObjetosId[1], 4);
                        style.SetTextStyle(_ObjetosId[0], 1);
                        style.SetColor(letrafuentecolor, todasLasFilas);
                        style.SetBackgroundColorNone(true, todasLasFilas);
                        break;
                    case TRADICIONALC:
                        // Tradicional C: a thick ACI 7 outer frame, fine ACI 7 lines between
                        // header and data, and, further down, fine white lines between title and
                        // header.
                        tablecolor = Color.FromColorIndex(ColorMethod.ByAci, 7);
                        style.SetGridVisibility(false, 63, todasLasFilas);
                        style.SetGridVisibility(true, 1, 2);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 1, 2);
                        style.SetGridColor(tablecolor, 1, 2);
                        style.SetGridVisibility(true, 4, 1);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 4, 1);
                        style.SetGridColor(tablecolor, 4, 1);
                        // 40 = 8 + 32, the left and right vertical edges. Applied to all rows,
                        // this gives the outer side border.
                        kv = 40;
                        style.SetGridVisibility(true, kv, todasLasFilas);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, kv, todasLasFilas);
                        style.SetGridColor(tablecolor, kv, todasLasFilas);
                        style.SetGridVisibility(true, 1, 1);
                        style.SetGridLineWeight(_tamañoLíneaFina, 1, 1);
                        style.SetGridColor(tablecolor, 1, 1);
                        style.SetGridVisibility(true, 4, 4);
                        style.SetGridLineWeight(_tamañoLíneaFina, 4, 4);
                        style.SetGridColor(tablecolor, 4, 4);
                        //
                        letraborde = Color.FromRgb(255, 255, 255);
                        // This runs after the lines of the same type and row set earlier in this
                        // case. The later weight and color replace the earlier ones, so the order
                        // of these calls matters.
                        style.SetGridVisibility(true, 4, 2);
                        style.SetGridLineWeight(_tamañoLíneaFina, 4, 2);
                        style.SetGridColor(letraborde, 4, 2);
                        style.SetGridVisibility(true, 1, 4);
                        style.SetGridLineWeight(_tamañoLíneaFina, 1, 4);
                        style.SetGridColor(letraborde, 1, 4);
                        //
                        letrafuentecolor = Color.FromRgb(255, 255, 255);
                        // Data text uses RGB 0,0,0, a fixed black, unlike the ACI 7 that most
                        // other models use.
                        filaopc = Color.FromRgb(0, 0, 0);
                        style.SetTextStyle(_ObjetosId[1], 2);
                        style.SetTextStyle(_ObjetosId[1], 4);
                        style.SetTextStyle(_ObjetosId[0], 1);
                        // 6 = title 2 + header 4. The white text and the background set below
                        // apply only to those rows, while data rows (1) get their own color.
                        style.SetColor(letrafuentecolor, 6);
                        style.SetColor(filaopc, 1);
                        //
                        fondotabla = Color.FromRgb(0, 0, 0);
                        // Title and header get a black fill behind the white text set above, and
                        // data rows get no fill.
                        style.SetBackgroundColor(fondotabla, 6);
                        style.SetBackgroundColorNone(true, 1);
                        break;
                    case TRADICIONALD:
                        // Tradicional D draws the same lines as Tradicional A, but in ACI 7
                        // instead of green.
                        tablecolor = Color.FromColorIndex(ColorMethod.ByAci, 7);
                        style.SetGridVisibility(false, 63, todasLasFilas);
                        style.SetGridVisibility(true, 1, 2);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 1, 2);
                        style.SetGridColor(tablecolor, 1, 2);
                        style.SetGridVisibility(true, 4, 1);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 4, 1);
                        style.SetGridColor(tablecolor, 4, 1);
                        style.SetGridVisibility(true, 4, 2);
                        style.SetGridLineWeight(_tamañoLíneaFina, 4, 2);
                        style.SetGridColor(tablecolor, 4, 2);
                        style.SetGridVisibility(true, 1, 4);
                        style.SetGridLineWeight(_tamañoLíneaFina, 1, 4);
                        style.SetGridColor(tablecolor, 1, 4);
                        style.SetGridVisibility(true, 1, 1);
                        style.SetGridLineWeight(_tamañoLíneaFina, 1, 1);
                        style.SetGridColor(tablecolor, 1, 1);
                        style.SetGridVisibility(true, 4, 4);
                        style.SetGridLineWeight(_tamañoLíneaFina, 4, 4);
                        style.SetGridColor(tablecolor, 4, 4);
                        //
                        letrafuentecolor = Color.FromColorIndex(ColorMethod.ByAci, 7);
                        // Only this model uses the third text style, index 2, for its title and
                        // header rows.
                        style.SetTextStyle(_ObjetosId[2], 2);
                        style.SetTextStyle(_ObjetosId[2], 4);
                        style.SetTextStyle(_ObjetosId[0], 1);
                        style.SetColor(letrafuentecolor, todasLasFilas);
                        style.SetBackgroundColorNone(true, todasLasFilas);
                        break;
                    case TRADICIONALE:
                        // Tradicional E repeats the lines of Tradicional D and differs only in its
                        // text styles and colors.
                        tablecolor = Color.FromColorIndex(ColorMethod.ByAci, 7);
                        style.SetGridVisibility(false, 63, todasLasFilas);
                        style.SetGridVisibility(true, 1, 2);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 1, 2);
                        style.SetGridColor(tablecolor, 1, 2);
                        style.SetGridVisibility(true, 4, 1);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 4, 1);
                        style.SetGridColor(tablecolor, 4, 1);
                        style.SetGridVisibility(true, 4, 2);
                        style.SetGridLineWeight(_tamañoLíneaFina, 4, 2);
                        style.SetGridColor(tablecolor, 4, 2);
                        style.SetGridVisibility(true, 1, 4);
                        style.SetGridLineWeight(_tamañoLíneaFina, 1, 4);
                        style.SetGridColor(tablecolor, 1, 4);
                        style.SetGridVisibility(true, 1, 1);
                        style.SetGridLineWeight(_tamañoLíneaFina, 1, 1);
                        style.SetGridColor(tablecolor, 1, 1);
                        style.SetGridVisibility(true, 4, 4);
                        style.SetGridLineWeight(_tamañoLíneaFina, 4, 4);
                        style.SetGridColor(tablecolor, 4, 4);
                        //
                        letrafuentecolor = Color.FromRgb(255, 255, 255);
                        filaopc = Color.FromColorIndex(ColorMethod.ByAci, 7);
                        // The first text style covers all rows here.
                        style.SetTextStyle(_ObjetosId[0], todasLasFilas);
                        style.SetColor(letrafuentecolor, 6);
                        style.SetColor(filaopc, 1);
                        // Title and header get the RGB 128,0,128 fill behind white text. Data rows
                        // keep ACI 7 text with no fill.
                        fondotabla = Color.FromRgb(128, 0, 128);
                        style.SetBackgroundColor(fondotabla, 6);
                        style.SetBackgroundColorNone(true, 1);
                        break;
                    case TRADICIONALF:
                        // Tradicional F draws the same lines as Tradicional C, including the white
                        // title/header boundary set later.
                        tablecolor = Color.FromColorIndex(ColorMethod.ByAci, 7);
                        style.SetGridVisibility(false, 63, todasLasFilas);
                        style.SetGridVisibility(true, 1, 2);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 1, 2);
                        style.SetGridColor(tablecolor, 1, 2);
                        style.SetGridVisibility(true, 4, 1);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 4, 1);
                        style.SetGridColor(tablecolor, 4, 1);
                        kv = 40;
                        style.SetGridVisibility(true, kv, todasLasFilas);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, kv, todasLasFilas);
                        style.SetGridColor(tablecolor, kv, todasLasFilas);
                        style.SetGridVisibility(true, 1, 1);
                        style.SetGridLineWeight(_tamañoLíneaFina, 1, 1);
                        style.SetGridColor(tablecolor, 1, 1);
                        style.SetGridVisibility(true, 4, 4);
                        style.SetGridLineWeight(_tamañoLíneaFina, 4, 4);
                        style.SetGridColor(tablecolor, 4, 4);
                        letraborde = Color.FromRgb(255, 255, 255);
                        style.SetGridVisibility(true, 4, 2);
                        style.SetGridLineWeight(_tamañoLíneaFina, 4, 2);
                        style.SetGridColor(letraborde, 4, 2);
                        style.SetGridVisibility(true, 1, 4);
                        style.SetGridLineWeight(_tamañoLíneaFina, 1, 4);
                        style.SetGridColor(letraborde, 1, 4);
                        letrafuentecolor = Color.FromRgb(255, 255, 255);
                        filaopc = Color.FromRgb(0, 0, 128);
                        // Title and header use the fourth text style, index 3.
                        style.SetTextStyle(_ObjetosId[3], 2);
                        style.SetTextStyle(_ObjetosId[3], 4);
                        style.SetTextStyle(_ObjetosId[0], 1);
                        style.SetColor(letrafuentecolor, 6);
                        style.SetColor(filaopc, 1);
                        fondotabla = Color.FromRgb(0, 0, 128);
                        // Data rows here get an RGB 192,192,192 fill instead of none, under data
                        // text in RGB 0,0,128, the same value as the title and header fill.
                        filaatenuada = Color.FromRgb(192, 192, 192);
                        style.SetBackgroundColor(fondotabla, 6);
                        style.SetBackgroundColor(filaatenuada, 1);
                        break;
                    case TRADICIONALG:
                        // Tradicional G has the frame of Tradicional C but keeps its title/header
                        // boundary in the table color instead of white.
                        tablecolor = Color.FromColorIndex(ColorMethod.ByAci, 7);
                        style.SetGridVisibility(false, 63, todasLasFilas);
                        style.SetGridVisibility(true, 1, 2);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 1, 2);
                        style.SetGridColor(tablecolor, 1, 2);
                        style.SetGridVisibility(true, 4, 1);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 4, 1);
                        style.SetGridColor(tablecolor, 4, 1);
                        kv = 40;
                        style.SetGridVisibility(true, kv, todasLasFilas);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, kv, todasLasFilas);
                        style.SetGridColor(tablecolor, kv, todasLasFilas);
                        style.SetGridVisibility(true, 1, 1);
                        style.SetGridLineWeight(_tamañoLíneaFina, 1, 1);
                        style.SetGridColor(tablecolor, 1, 1);
                        style.SetGridVisibility(true, 4, 4);
                        style.SetGridLineWeight(_tamañoLíneaFina, 4, 4);
                        style.SetGridColor(tablecolor, 4, 4);
                        style.SetGridVisibility(true, 4, 2);
                        style.SetGridLineWeight(_tamañoLíneaFina, 4, 2);
                        style.SetGridColor(tablecolor, 4, 2);
                        style.SetGridVisibility(true, 1, 4);
                        style.SetGridLineWeight(_tamañoLíneaFina, 1, 4);
                        style.SetGridColor(tablecolor, 1, 4);
                        letrafuentecolor = Color.FromRgb(255, 255, 255);
                        filaopc = Color.FromColorIndex(ColorMethod.ByAci, 7);
                        style.SetTextStyle(_ObjetosId[3], 2);
                        style.SetTextStyle(_ObjetosId[3], 4);
                        style.SetTextStyle(_ObjetosId[0], 1);
                        style.SetColor(letrafuentecolor, 6);
                        style.SetColor(filaopc, 1);
                        // The RGB 192,192,192 fill goes to the title and header rows, and data
                        // rows are left without fill.
                        fondotabla = Color.FromRgb(192, 192, 192);
                        style.SetBackgroundColor(fondotabla, 6);
                        style.SetBackgroundColorNone(true, 1);
                        break;
                    case TRADICIONALH:
                        // Tradicional H is Tradicional G's line set plus fine inside verticals on
                        // the header and data rows.
                        tablecolor = Color.FromColorIndex(ColorMethod.ByAci, 7);
                        style.SetGridVisibility(false, 63, todasLasFilas);
                        style.SetGridVisibility(true, 1, 2);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 1, 2);
                        style.SetGridColor(tablecolor, 1, 2);
                        style.SetGridVisibility(true, 4, 1);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 4, 1);
                        style.SetGridColor(tablecolor, 4, 1);
                        kv = 40;
                        style.SetGridVisibility(true, kv, todasLasFilas);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, kv, todasLasFilas);
                        style.SetGridColor(tablecolor, kv, todasLasFilas);
                        // 16 is the inside vertical line. With row flag 5 (data 1 + header 4), it
                        // separates columns everywhere except in the title row.
                        kv = 16;
                        style.SetGridVisibility(true, kv, 5);
                        style.SetGridLineWeight(_tamañoLíneaFina, kv, 5);
                        style.SetGridColor(tablecolor, kv, 5);
                        style.SetGridVisibility(true, 1, 1);
                        style.SetGridLineWeight(_tamañoLíneaFina, 1, 1);
                        style.SetGridColor(tablecolor, 1, 1);
                        style.SetGridVisibility(true, 4, 4);
                        style.SetGridLineWeight(_tamañoLíneaFina, 4, 4);
                        style.SetGridColor(tablecolor, 4, 4);
                        style.SetGridVisibility(true, 4, 2);
                        style.SetGridLineWeight(_tamañoLíneaFina, 4, 2);
                        style.SetGridColor(tablecolor, 4, 2);
                        style.SetGridVisibility(true, 1, 4);
                        style.SetGridLineWeight(_tamañoLíneaFina, 1, 4);
                        style.SetGridColor(tablecolor, 1, 4);
                        //
                        letrafuentecolor = Color.FromColorIndex(ColorMethod.ByAci, 7);
                        style.SetTextStyle(_ObjetosId[1], 2);
                        style.SetTextStyle(_ObjetosId[1], 4);
                        style.SetTextStyle(_ObjetosId[0], 1);
                        // ACI 7 text on every row and no fill anywhere.
                        style.SetColor(letrafuentecolor, todasLasFilas);
                        style.SetBackgroundColorNone(true, todasLasFilas);
                        break;
                    case TRADICIONALI:
                        tablecolor = Color.FromColorIndex(ColorMethod.ByAci, 7);
                        style.SetGridVisibility(false, 63, todasLasFilas);
                        kv = 16;
                        style.SetGridVisibility(true, kv, 5);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, kv, 5);
                        style.SetGridColor(tablecolor, kv, 5);
                        style.SetGridVisibility(true, 1, 1);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 1, 1);
                        style.SetGridColor(tablecolor, 1, 1);
                        style.SetGridVisibility(true, 4, 4);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 4, 4);
                        style.SetGridColor(tablecolor, 4, 4);
                        style.SetGridVisibility(true, 4, 2);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 4, 2);
                        style.SetGridColor(tablecolor, 4, 2);
                        style.SetGridVisibility(true, 1, 4);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 1, 4);
                        style.SetGridColor(tablecolor, 1, 4);
                        //
                        letrafuentecolor = Color.FromColorIndex(ColorMethod.ByAci, 7);
                        style.SetTextStyle(_ObjetosId[1], 2);
                        style.SetTextStyle(_ObjetosId[1], 4);
                        style.SetTextStyle(_ObjetosId[0], 1);
                        style.SetColor(letrafuentecolor, todasLasFilas);
                        style.SetBackgroundColorNone(true, todasLasFilas);
                        break;
                    case TITULO:
                        // Título: every line uses the medium weight. The frame, the data-row
                        // verticals and the header/data boundary are RGB 0,0,128, and the
                        // title/header boundary uses RGB 215,215,215.
                        tablecolor = Color.FromRgb(0, 0, 128);
                        letraborde = Color.FromRgb(215, 215, 215);
                        style.SetGridVisibility(false, 63, todasLasFilas);
                        style.SetGridVisibility(true, 1, 2);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 1, 2);
                        style.SetGridColor(tablecolor, 1, 2);
                        style.SetGridVisibility(true, 4, 1);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 4, 1);
                        style.SetGridColor(tablecolor, 4, 1);
                        kv = 40;
                        style.SetGridVisibility(true, kv, todasLasFilas);
                        style.SetGridLineWeight(_tamañoLíneaMedia, kv, todasLasFilas);
                        style.SetGridColor(tablecolor, kv, todasLasFilas);
                        kv = 16;
                        // Inside verticals are limited to data rows (flag 1), so header rows get
                        // none, unlike in the models that use row flag 5.
                        style.SetGridVisibility(true, kv, 1);
                        style.SetGridLineWeight(_tamañoLíneaMedia, kv, 1);
                        style.SetGridColor(tablecolor, kv, 1);
                        style.SetGridVisibility(true, 1, 1);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 1, 1);
                        style.SetGridColor(tablecolor, 1, 1);
                        style.SetGridVisibility(true, 4, 4);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 4, 4);
                        style.SetGridColor(tablecolor, 4, 4);
                        style.SetGridVisibility(true, 4, 2);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 4, 2);
                        style.SetGridColor(letraborde, 4, 2);
                        style.SetGridVisibility(true, 1, 4);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 1, 4);
                        style.SetGridColor(letraborde, 1, 4);
                        letrafuentecolor = Color.FromRgb(255, 255, 255);
                        filaopc = Color.FromRgb(0, 0, 0);
                        style.SetTextStyle(_ObjetosId[1], 2);
                        style.SetTextStyle(_ObjetosId[1], 4);
                        style.SetTextStyle(_ObjetosId[0], 1);
                        style.SetColor(letrafuentecolor, 6);
                        style.SetColor(filaopc, 1);
                        // RGB 0,0,128 fill behind white text in the title and header rows, and an
                        // RGB 215,215,215 fill behind black data text.
                        fondotabla = Color.FromRgb(0, 0, 128);
                        filaatenuada = Color.FromRgb(215, 215, 215);
                        style.SetBackgroundColor(fondotabla, 6);
                        style.SetBackgroundColor(filaatenuada, 1);
                        break;
                    case MODELO:
                        // Modelo: RGB 128,128,128 lines throughout, with a thick frame, fine
                        // inside verticals on header and data rows, and medium lines at the
                        // title/header and header/data boundaries.
                        tablecolor = Color.FromRgb(128, 128, 128);
                        style.SetGridVisibility(false, 63, todasLasFilas);
                        style.SetGridVisibility(true, 1, 2);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 1, 2);
                        style.SetGridColor(tablecolor, 1, 2);
                        style.SetGridVisibility(true, 4, 1);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 4, 1);
                        style.SetGridColor(tablecolor, 4, 1);
                        kv = 40;
                        style.SetGridVisibility(true, kv, todasLasFilas);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, kv, todasLasFilas);
                        style.SetGridColor(tablecolor, kv, todasLasFilas);
                        kv = 16;
                        style.SetGridVisibility(true, kv, 5);
                        style.SetGridLineWeight(_tamañoLíneaFina, kv, 5);
                        style.SetGridColor(tablecolor, kv, 5);
                        style.SetGridVisibility(true, 1, 1);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 1, 1);
                        style.SetGridColor(tablecolor, 1, 1);
                        style.SetGridVisibility(true, 4, 4);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 4, 4);
                        style.SetGridColor(tablecolor, 4, 4);
                        style.SetGridVisibility(true, 4, 2);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 4, 2);
                        style.SetGridColor(tablecolor, 4, 2);
                        style.SetGridVisibility(true, 1, 4);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 1, 4);
                        style.SetGridColor(tablecolor, 1, 4);
                        letrafuentecolor = Color.FromColorIndex(ColorMethod.ByAci, 7);
                        // Fourth text style for title and header, first for data, with ACI 7 text
                        // and no fill on every row.
                        style.SetTextStyle(_ObjetosId[3], 2);
                        style.SetTextStyle(_ObjetosId[3], 4);
                        style.SetTextStyle(_ObjetosId[0], 1);
                        style.SetColor(letrafuentecolor, todasLasFilas);
                        style.SetBackgroundColorNone(true, todasLasFilas);
                        break;
                    case RESUMEN:
                        // Resumen: RGB 190,190,190 lines and no frame, only medium inside
                        // verticals on header and data rows and the medium title/header boundary.
                        tablecolor = Color.FromRgb(190, 190, 190);
                        style.SetGridVisibility(false, 63, todasLasFilas);
                        kv = 16;
                        style.SetGridVisibility(true, kv, 5);
                        style.SetGridLineWeight(_tamañoLíneaMedia, kv, 5);
                        style.SetGridColor(tablecolor, kv, 5);
                        style.SetGridVisibility(true, 4, 2);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 4, 2);
                        style.SetGridColor(tablecolor, 4, 2);
                        style.SetGridVisibility(true, 1, 4);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 1, 4);
                        style.SetGridColor(tablecolor, 1, 4);
                        letrafuentecolor = Color.FromRgb(255, 255, 255);
                        filaopc = Color.FromColorIndex(ColorMethod.ByAci, 7);
                        style.SetTextStyle(_ObjetosId[1], 2);
                        style.SetTextStyle(_ObjetosId[1], 4);
                        style.SetTextStyle(_ObjetosId[0], 1);
                        style.SetColor(letrafuentecolor, 6);
                        style.SetColor(filaopc, 1);
                        // Black fill behind white text on title and header, while data rows keep
                        // ACI 7 text with no fill.
                        fondotabla = Color.FromRgb(0, 0, 0);
                        style.SetBackgroundColor(fondotabla, 6);
                        style.SetBackgroundColorNone(true, 1);
                        break;
                    case CABECERAA:
                        // Cabecera A draws every kind of line in medium ACI 7: the frame, inside
                        // verticals on header and data rows, every row boundary and, at the end,
                        // lines between data rows.
                        tablecolor = Color.FromColorIndex(ColorMethod.ByAci, 7);
                        style.SetGridVisibility(false, 63, todasLasFilas);
                        style.SetGridVisibility(true, 1, 2);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 1, 2);
                        style.SetGridColor(tablecolor, 1, 2);
                        style.SetGridVisibility(true, 4, 1);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 4, 1);
                        style.SetGridColor(tablecolor, 4, 1);
                        kv = 40;
                        style.SetGridVisibility(true, kv, todasLasFilas);
                        style.SetGridLineWeight(_tamañoLíneaMedia, kv, todasLasFilas);
                        style.SetGridColor(tablecolor, kv, todasLasFilas);
                        kv = 16;
                        style.SetGridVisibility(true, kv, 5);
                        style.SetGridLineWeight(_tamañoLíneaMedia, kv, 5);
                        style.SetGridColor(tablecolor, kv, 5);
                        style.SetGridVisibility(true, 1, 1);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 1, 1);
                        style.SetGridColor(tablecolor, 1, 1);
                        style.SetGridVisibility(true, 4, 4);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 4, 4);
                        style.SetGridColor(tablecolor, 4, 4);
                        style.SetGridVisibility(true, 4, 2);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 4, 2);
                        style.SetGridColor(tablecolor, 4, 2);
                        style.SetGridVisibility(true, 1, 4);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 1, 4);
                        style.SetGridColor(tablecolor, 1, 4);
                        // 2 is the inside horizontal line. With row 1, it separates consecutive
                        // data rows.
                        kv = 2;
                        style.SetGridVisibility(true, kv, 1);
                        style.SetGridLineWeight(_tamañoLíneaMedia, kv, 1);
                        style.SetGridColor(tablecolor, kv, 1);
                        letrafuentecolor = Color.FromColorIndex(ColorMethod.ByAci, 7);
                        // First text style and ACI 7 text everywhere, with no fills.
                        style.SetTextStyle(_ObjetosId[0], todasLasFilas);
                        style.SetColor(letrafuentecolor, todasLasFilas);
                        style.SetBackgroundColorNone(true, todasLasFilas);
                        break;
                    case CABECERAB:
                        // Cabecera B keeps Cabecera A's inner lines but drops the frame: no title
                        // top, no data bottom and no side edges.
                        tablecolor = Color.FromColorIndex(ColorMethod.ByAci, 7);
                        style.SetGridVisibility(false, 63, todasLasFilas);
                        kv = 16;
                        style.SetGridVisibility(true, kv, 5);
                        style.SetGridLineWeight(_tamañoLíneaMedia, kv, 5);
                        style.SetGridColor(tablecolor, kv, 5);
                        style.SetGridVisibility(true, 1, 1);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 1, 1);
                        style.SetGridColor(tablecolor, 1, 1);
                        style.SetGridVisibility(true, 4, 4);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 4, 4);
                        style.SetGridColor(tablecolor, 4, 4);
                        style.SetGridVisibility(true, 4, 2);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 4, 2);
                        style.SetGridColor(tablecolor, 4, 2);
                        style.SetGridVisibility(true, 1, 4);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 1, 4);
                        style.SetGridColor(tablecolor, 1, 4);
                        kv = 2;
                        style.SetGridVisibility(true, kv, 1);
                        style.SetGridLineWeight(_tamañoLíneaMedia, kv, 1);
                        style.SetGridColor(tablecolor, kv, 1);
                        letrafuentecolor = Color.FromColorIndex(ColorMethod.ByAci, 7);
                        // Title and header use the second text style, and data rows the first.
                        style.SetTextStyle(_ObjetosId[1], 2);
                        style.SetTextStyle(_ObjetosId[1], 4);
                        style.SetTextStyle(_ObjetosId[0], 1);
                        style.SetColor(letrafuentecolor, todasLasFilas);
                        style.SetBackgroundColorNone(true, todasLasFilas);
                        break;
                    case CABECERAC:
                        // Cabecera C has Cabecera A's full grid with two changes: thick side edges
                        // and fine lines between data rows.
                        tablecolor = Color.FromColorIndex(ColorMethod.ByAci, 7);
                        style.SetGridVisibility(false, 63, todasLasFilas);
                        style.SetGridVisibility(true, 1, 2);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 1, 2);
                        style.SetGridColor(tablecolor, 1, 2);
                        style.SetGridVisibility(true, 4, 1);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 4, 1);
                        style.SetGridColor(tablecolor, 4, 1);
                        kv = 40;
                        style.SetGridVisibility(true, kv, todasLasFilas);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, kv, todasLasFilas);
                        style.SetGridColor(tablecolor, kv, todasLasFilas);
                        kv = 16;
                        style.SetGridVisibility(true, kv, 5);
                        style.SetGridLineWeight(_tamañoLíneaMedia, kv, 5);
                        style.SetGridColor(tablecolor, kv, 5);
                        style.SetGridVisibility(true, 1, 1);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 1, 1);
                        style.SetGridColor(tablecolor, 1, 1);
                        style.SetGridVisibility(true, 4, 4);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 4, 4);
                        style.SetGridColor(tablecolor, 4, 4);
                        style.SetGridVisibility(true, 4, 2);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 4, 2);
                        style.SetGridColor(tablecolor, 4, 2);
                        style.SetGridVisibility(true, 1, 4);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 1, 4);
                        style.SetGridColor(tablecolor, 1, 4);
                        kv = 2;
                        style.SetGridVisibility(true, kv, 1);
                        style.SetGridLineWeight(_tamañoLíneaFina, kv, 1);
                        style.SetGridColor(tablecolor, kv, 1);
                        letrafuentecolor = Color.FromColorIndex(ColorMethod.ByAci, 7);
                        style.SetTextStyle(_ObjetosId[0], todasLasFilas);
                        style.SetColor(letrafuentecolor, todasLasFilas);
                        // RGB 255,255,95 fill on title and header, and none on data rows.
                        fondotabla = Color.FromRgb(255, 255, 95);
                        style.SetBackgroundColor(fondotabla, 6);
                        style.SetBackgroundColorNone(true, 1);
                        break;
                    case CABECERAD:
                        // Cabecera D takes Título's lines, colors, text styles and fills, and adds
                        // medium RGB 0,0,128 lines between data rows at the end.
                        tablecolor = Color.FromRgb(0, 0, 128);
                        letraborde = Color.FromRgb(215, 215, 215);
                        style.SetGridVisibility(false, 63, todasLasFilas);
                        style.SetGridVisibility(true, 1, 2);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 1, 2);
                        style.SetGridColor(tablecolor, 1, 2);
                        style.SetGridVisibility(true, 4, 1);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 4, 1);
                        style.SetGridColor(tablecolor, 4, 1);
                        kv = 40;
                        style.SetGridVisibility(true, kv, todasLasFilas);
                        style.SetGridLineWeight(_tamañoLíneaMedia, kv, todasLasFilas);
                        style.SetGridColor(tablecolor, kv, todasLasFilas);
                        kv = 16;
                        style.SetGridVisibility(true, kv, 1);
                        style.SetGridLineWeight(_tamañoLíneaMedia, kv, 1);
                        style.SetGridColor(tablecolor, kv, 1);
                        style.SetGridVisibility(true, 1, 1);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 1, 1);
                        style.SetGridColor(tablecolor, 1, 1);
                        style.SetGridVisibility(true, 4, 4);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 4, 4);
                        style.SetGridColor(tablecolor, 4, 4);
                        style.SetGridVisibility(true, 4, 2);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 4, 2);
                        style.SetGridColor(letraborde, 4, 2);
                        style.SetGridVisibility(true, 1, 4);
                        style.SetGridLineWeight(_tamañoLíneaMedia, 1, 4);
                        style.SetGridColor(letraborde, 1, 4);
                        kv = 2;
                        style.SetGridVisibility(true, kv, 1);
                        style.SetGridLineWeight(_tamañoLíneaMedia, kv, 1);
                        style.SetGridColor(tablecolor, kv, 1);
                        letrafuentecolor = Color.FromRgb(255, 255, 255);
                        filaopc = Color.FromRgb(0, 0, 0);
                        style.SetTextStyle(_ObjetosId[1], 2);
                        style.SetTextStyle(_ObjetosId[1], 4);
                        style.SetTextStyle(_ObjetosId[0], 1);
                        style.SetColor(letrafuentecolor, 6);
                        style.SetColor(filaopc, 1);
                        fondotabla = Color.FromRgb(0, 0, 128);
                        filaatenuada = Color.FromRgb(215, 215, 215);
                        style.SetBackgroundColor(fondotabla, 6);
                        style.SetBackgroundColor(filaatenuada, 1);
                        break;
                    case CABECERAE:
                        // Cabecera E: thick RGB 255,255,255 lines with no frame, that is, inside
                        // verticals only on data rows, the title/header and header/data
                        // boundaries, and lines between data rows.
                        tablecolor = Color.FromRgb(255, 255, 255);
                        style.SetGridVisibility(false, 63, todasLasFilas);
                        kv = 16;
                        style.SetGridVisibility(true, kv, 1);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, kv, 1);
                        style.SetGridColor(tablecolor, kv, 1);
                        style.SetGridVisibility(true, 1, 1);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 1, 1);
                        style.SetGridColor(tablecolor, 1, 1);
                        style.SetGridVisibility(true, 4, 4);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 4, 4);
                        style.SetGridColor(tablecolor, 4, 4);
                        style.SetGridVisibility(true, 4, 2);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 4, 2);
                        style.SetGridColor(tablecolor, 4, 2);
                        style.SetGridVisibility(true, 1, 4);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 1, 4);
                        style.SetGridColor(tablecolor, 1, 4);
                        kv = 2;
                        style.SetGridVisibility(true, kv, 1);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, kv, 1);
                        style.SetGridColor(tablecolor, kv, 1);
                        letrafuentecolor = Color.FromRgb(0, 0, 0);
                        style.SetTextStyle(_ObjetosId[1], 2);
                        style.SetTextStyle(_ObjetosId[1], 4);
                        style.SetTextStyle(_ObjetosId[0], 1);
                        // RGB 0,0,0 text on every row, over an RGB 182,182,182 title and header
                        // fill and an RGB 225,225,225 data fill.
                        style.SetColor(letrafuentecolor, todasLasFilas);
                        fondotabla = Color.FromRgb(182, 182, 182);
                        filaatenuada = Color.FromRgb(225, 225, 225);
                        style.SetBackgroundColor(fondotabla, 6);
                        style.SetBackgroundColor(filaatenuada, 1);
                        break;
                    case CABECERABLANCOAZUL:
                        // Cabecera blanco azul: a thick RGB 0,128,128 frame. Every inner
                        // horizontal boundary, including those between data rows, is fine RGB
                        // 0,255,255, and there are no inside verticals.
                        tablecolor = Color.FromRgb(0, 128, 128);
                        letraborde = Color.FromRgb(0, 255, 255);
                        style.SetGridVisibility(false, 63, todasLasFilas);
                        style.SetGridVisibility(true, 1, 2);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 1, 2);
                        style.SetGridColor(tablecolor, 1, 2);
                        style.SetGridVisibility(true, 4, 1);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 4, 1);
                        style.SetGridColor(tablecolor, 4, 1);
                        kv = 40;
                        style.SetGridVisibility(true, kv, todasLasFilas);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, kv, todasLasFilas);
                        style.SetGridColor(tablecolor, kv, todasLasFilas);
                        style.SetGridVisibility(true, 1, 1);
                        style.SetGridLineWeight(_tamañoLíneaFina, 1, 1);
                        style.SetGridColor(letraborde, 1, 1);
                        style.SetGridVisibility(true, 4, 4);
                        style.SetGridLineWeight(_tamañoLíneaFina, 4, 4);
                        style.SetGridColor(letraborde, 4, 4);
                        style.SetGridVisibility(true, 4, 2);
                        style.SetGridLineWeight(_tamañoLíneaFina, 4, 2);
                        style.SetGridColor(letraborde, 4, 2);
                        style.SetGridVisibility(true, 1, 4);
                        style.SetGridLineWeight(_tamañoLíneaFina, 1, 4);
                        style.SetGridColor(letraborde, 1, 4);
                        kv = 2;
                        style.SetGridVisibility(true, kv, 1);
                        style.SetGridLineWeight(_tamañoLíneaFina, kv, 1);
                        style.SetGridColor(letraborde, kv, 1);
                        //
                        letrafuentecolor = Color.FromRgb(255, 255, 255);
                        style.SetTextStyle(_ObjetosId[3], 2);
                        style.SetTextStyle(_ObjetosId[3], 4);
                        style.SetTextStyle(_ObjetosId[0], 1);
                        // White text on all rows, over a black title and header fill and an RGB
                        // 0,128,128 data fill.
                        style.SetColor(letrafuentecolor, todasLasFilas);
                        fondotabla = Color.FromRgb(0, 0, 0);
                        filaatenuada = Color.FromRgb(0, 128, 128);
                        style.SetBackgroundColor(fondotabla, 6);
                        style.SetBackgroundColor(filaatenuada, 1);
                        break;
                    case CABECERABLANCOVERDE:
                        // Cabecera blanco verde: thick ACI 7 lines with no side edges and no title
                        // top, so only the data top and bottom and the title/header and
                        // header/data boundaries are drawn.
                        tablecolor = Color.FromColorIndex(ColorMethod.ByAci, 7);
                        style.SetGridVisibility(false, 63, todasLasFilas);
                        style.SetGridVisibility(true, 4, 1);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 4, 1);
                        style.SetGridColor(tablecolor, 4, 1);
                        style.SetGridVisibility(true, 1, 1);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 1, 1);
                        style.SetGridColor(tablecolor, 1, 1);
                        style.SetGridVisibility(true, 4, 4);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 4, 4);
                        style.SetGridColor(tablecolor, 4, 4);
                        style.SetGridVisibility(true, 4, 2);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 4, 2);
                        style.SetGridColor(tablecolor, 4, 2);
                        style.SetGridVisibility(true, 1, 4);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 1, 4);
                        style.SetGridColor(tablecolor, 1, 4);
                        //
                        letrafuentecolor = Color.FromRgb(255, 255, 255);
                        filaopc = Color.FromRgb(0, 0, 0);
                        style.SetTextStyle(_ObjetosId[3], 2);
                        style.SetTextStyle(_ObjetosId[3], 4);
                        style.SetTextStyle(_ObjetosId[0], 1);
                        style.SetColor(letrafuentecolor, 6);
                        style.SetColor(filaopc, 1);
                        // RGB 128,0,0 fill and white text on title and header, and RGB 255,255,128
                        // fill and black text on data rows.
                        fondotabla = Color.FromRgb(128, 0, 0);
                        filaatenuada = Color.FromRgb(255, 255, 128);
                        style.SetBackgroundColor(fondotabla, 6);
                        style.SetBackgroundColor(filaatenuada, 1);
                        break;
                    case CABECERAVERDEBLANCO:
                        // Cabecera verde blanco draws the same lines as Tradicional G: a thick ACI
                        // 7 title top, data bottom and side edges, and fine inner boundaries.
                        tablecolor = Color.FromColorIndex(ColorMethod.ByAci, 7);
                        style.SetGridVisibility(false, 63, todasLasFilas);
                        style.SetGridVisibility(true, 1, 2);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 1, 2);
                        style.SetGridColor(tablecolor, 1, 2);
                        style.SetGridVisibility(true, 4, 1);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, 4, 1);
                        style.SetGridColor(tablecolor, 4, 1);
                        kv = 40;
                        style.SetGridVisibility(true, kv, todasLasFilas);
                        style.SetGridLineWeight(_tamañoLíneaGruesa, kv, todasLasFilas);
                        style.SetGridColor(tablecolor, kv, todasLasFilas);
                        style.SetGridVisibility(true, 1, 1);
                        style.SetGridLineWeight(_tamañoLíneaFina, 1, 1);
                        style.SetGridColor(tablecolor, 1, 1);
                        style.SetGridVisibility(true, 4, 4);
                        style.SetGridLineWeight(_tamañoLíneaFina, 4, 4);
                        style.SetGridColor(tablecolor, 4, 4);
                        style.SetGridVisibility(true, 4, 2);
                        style.SetGridLineWeight(_tamañoLíneaFina, 4, 2);
                        style.SetGridColor(tablecolor, 4, 2);
                        style.SetGridVisibility(true, 1, 4);
                        style.SetGridLineWeight(_tamañoLíneaFina, 1, 4);
                        style.SetGridColor(tablecolor, 1, 4);
                        letrafuentecolor = Color.FromColorIndex(ColorMethod.ByAci, 7);
                        // First text style and ACI 7 text on every row, with an RGB 0,128,128 fill
                        // on title and header and RGB 228,228,228 on data.
                        style.SetTextStyle(_ObjetosId[0], todasLasFilas);
                        style.SetColor(letrafuentecolor, todasLasFilas);
                        fondotabla = Color.FromRgb(0, 128, 128);
                        filaatenuada = Color.FromRgb(228, 228, 228);
                        style.SetBackgroundColor(fondotabla, 6);
                        style.SetBackgroundColor(filaatenuada, 1);
                        break;
                    default:
                        // Every value _Modelo receives in this class matches a case above. Should
                        // a value match none, only the common settings made before the switch are
                        // committed.
                        break;
                }
                // All settings are committed together. If any call above throws, the using block
                // disposes the transaction without commit, and the style keeps its previous state.
                trans.Commit();
            }
        }

        /// <summary>
        /// Crea los estilos de texto, crea o recupera el estilo de tabla, lo configura y lo hace actual.
        /// </summary>
        public void CrearEstilo()
        {
            // The order is required. Text style ids must exist before ConfigurarEstilo indexes
            // _ObjetosId, and the table style id must exist before it is configured.
            CrearOpcionesTablas();
            // CrearAgregarEstilo commits before configuration starts and already makes the style
            // current. If ConfigurarEstilo then throws, the drawing keeps the created or reused
            // style as current, with none of this run's model settings.
            ObjectId styleId = CrearAgregarEstilo();
            // The three steps read only fields, never controls, so this sequence still works after
            // the dialog has closed, using the values last accepted.
            ConfigurarEstilo(styleId);
            // The message goes to the command line of the active document, the same document the
            // three steps wrote to.
            Editor ed = AcadApp.DocumentManager.MdiActiveDocument.Editor;
            // Reached only when the three steps above complete without throwing.
            ed.WriteMessage("\nEl estilo de tabla {0} se ha creado y aplicado correctamente.", NombreEstilo);
        }

        /// <summary>
        /// Gestiona los enlaces y botones del diálogo Acerca de.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        /// <param name="extraParameter"></param>
        /// <returns></returns>
        private bool TaskDialogRoutine(ActiveTaskDialog sender, TaskDialogCallbackArgs args, object extraParameter)
        {
            // Returning true keeps the About dialog open. A button click or a handled link returns
            // false and closes it.
            bool keepDialogOpen = true;
            // The callback runs for every notification from the About dialog, not only for clicks.
            switch (args.Notification)
            {
                // Clicking one of the expanded-text links passes its href, help or email, in
                // args.Hyperlink.
                case TaskDialogNotification.HyperlinkClicked:
                    try
                    {
                        // Links that are not a path or URL the shell can open throw, and are
                        // handled by name in the catch.
                        Process.Start(args.Hyperlink);
                    }
                    catch
                    {
                        // Link names are compared ignoring case. Other links that fail to start
                        // are ignored, and the dialog stays open.
                        if (string.Equals(args.Hyperlink, "help", StringComparison.CurrentCultureIgnoreCase))
                        {
                            // The help message is shown with the About dialog itself
                            // (sender.Handle) as owner, so it appears above it.
                            TaskDialog errorDlg = new TaskDialog();
                            string Info = "La ayuda aún no ha sido definida";
                            errorDlg.WindowTitle = Title;
                            errorDlg.MainIcon = TaskDialogIcon.Error;
                            errorDlg.AllowDialogCancellation = true;
                            errorDlg.UseCommandLinks = true;
                            errorDlg.MainInstruction = Info;
                            errorDlg.CommonButtons = TaskDialogCommonButtons.Close;
                            errorDlg.Show(sender.Handle);
                            // Setting false after the message has been closed also closes the
                            // About dialog.
                            keepDialogOpen = false;
                        }
                        else if (string.Equals(args.Hyperlink, "email", StringComparison.CurrentCultureIgnoreCase))
                        {
                            // The email link shows the support address as a message instead of
                            // starting a mail program.
                            TaskDialog errorDlg = new TaskDialog();
                            string Info = "El email de soporte es soporte@ejemplo.example";
                            errorDlg.WindowTitle = Title;
                            errorDlg.MainIcon = TaskDialogIcon.Error;
                            errorDlg.AllowDialogCancellation = true;
                            errorDlg.UseCommandLinks = true;
                            errorDlg.MainInstruction = Info;
                            errorDlg.CommonButtons = TaskDialogCommonButtons.Close;
                            errorDlg.Show(sender.Handle);
                            keepDialogOpen = false;
                        }
                    }
                    break;
                // Any button press, including the Close button, closes the dialog.
                case TaskDialogNotification.ButtonClicked:
                    keepDialogOpen = false;
                    break;
                // Other notifications, such as toggling the expanded text, keep the dialog open.
                default:
                    break;
            }
            return keepDialogOpen;
        }

    }
}
