/*
 * Registers two AutoCAD commands and, when the assembly loads, adds this assembly's file name to
 * the ACADAPPINFOLOCALMACHINE system variable. ESTILOSTABLAPREDEF first runs a version check, then
 * shows DlgEstilos as a modal dialog and passes it to ModTabla.ModificarTabla only if the dialog
 * returns true. ETPR shows LineWeightDialogs.LineWeightForm modally and does no version check.
 */
using System;
using System.Linq;



using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.Windows;

using System.Windows.Forms;
using System.IO;
using System.Reflection;


namespace DraleRo
{
    /// <summary>
    /// AutoCAD calls Initialize when the assembly is loaded and Terminate on shutdown; Terminate
    /// does nothing.
    /// </summary>
    public sealed class Comandos: Autodesk.AutoCAD.Runtime.IExtensionApplication
    {
        public void Initialize()
        {
            RegistrarKeys();
        }

        public void Terminate()
        {

        }

         
       
        [CommandMethod("CyvivexBlog", "ESTILOSTABLAPREDEF", CommandFlags.Modal) 

         
         ]
        public static void ComandoEstilosTabla() // This method can have any name 
        {            
            // If the version test fails, the user has already seen the message box, and the dialog
            // is never created.
            if (!ComprobarVersiones()) 
                return;

            DlgEstilos dlgEstilos = new DlgEstilos();

            Nullable<bool> result = Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(Autodesk.AutoCAD.ApplicationServices.Application.MainWindow.Handle, dlgEstilos, true);

            // The table is changed only when the dialog closes with true; false or null leaves it
            // untouched.
            if (result != null && result.HasValue && result.Value)
            {
                // Elegir los estilos de tabla
                ModTabla.ModificarTabla(dlgEstilos);
                
            }

        }


        [CommandMethod("CyvivexBlog", "ETPR", CommandFlags.Modal)
        
         ] 
        public static void ComandoEstilosTabla1() 
        {
            LineWeightDialogs.LineWeightForm tablaPredefGui = new LineWeightDialogs.LineWeightForm()
            {
                ShowInTaskbar = false,
            };
            // Nothing is read from the window after it closes.
            Autodesk.AutoCAD.ApplicationServices.Application.ShowModalWindow(tablaPredefGui);

        }


        // Agregar la clave al registro para que cuando se abra el archivo dwg, cargue el .arx
        private void RegistrarKeys()
        {
            // Any exception from reading or setting the variable is caught and ignored, so
            // Initialize always returns normally.
            try
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                string strArxFicheroName = Path.GetFileName(assembly.Location);
                // The value is treated as a semicolon-separated list of file names, for example
                // "a.dll;b.dll".
                string objValueObjMultiple = Autodesk.AutoCAD.ApplicationServices.Application.GetSystemVariable("ACADAPPINFOLOCALMACHINE") as string;

                // An empty value or "." counts as no list, so the name replaces it instead of
                // being appended.
                if (String.IsNullOrEmpty(objValueObjMultiple) || objValueObjMultiple == ".")
                {
                    Autodesk.AutoCAD.ApplicationServices.Application.SetSystemVariable("ACADAPPINFOLOCALMACHINE", strArxFicheroName);
                }
                else
                {
                    string[] s = objValueObjMultiple.Split(';');

                    // The comparison ignores case, so loading again adds no duplicate; with
                    // "A.DLL" present, "a.dll" is not appended.
                    if (!s.Select(strA => strA.ToUpper()).Contains(strArxFicheroName.ToUpper()))
                    {
                        // A separator is added only when the list does not already end in one;
                        // "x.dll" becomes "x.dll;y.dll".
                        if (objValueObjMultiple.EndsWith(";"))
                            Autodesk.AutoCAD.ApplicationServices.Application.SetSystemVariable("ACADAPPINFOLOCALMACHINE", objValueObjMultiple + strArxFicheroName);
                        else
                            Autodesk.AutoCAD.ApplicationServices.Application.SetSystemVariable("ACADAPPINFOLOCALMACHINE", objValueObjMultiple + ";" + strArxFicheroName);
                    }
                }
                
            }
            catch
            {
            }

        } // Fin de RegistrarKeys


        static bool ComprobarVersiones()
        {
            // Only major 19 with minor 1 passes; any other version shows a stop message box and
            // returns false.
            if (Autodesk.AutoCAD.ApplicationServices.Application.Version.Major != 19 || Autodesk.AutoCAD.ApplicationServices.Application.Version.Minor != 1)
            {
                System.Windows.Forms.MessageBox.Show("Menú preconfigurado", "Versiones autoCAD", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

            return true;
        }
    }  // Fin de clase Comandos


}
