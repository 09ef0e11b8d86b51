using System.Collections.Generic;
using Autodesk.AutoCAD.DatabaseServices;
using AcadApp = Autodesk.AutoCAD.ApplicationServices.Application;

namespace DraleRo
{
    internal static class ModTabla
    {
        /// <summary>
        /// Aplica al dibujo el estilo de tabla elegido en el diálogo.
        /// </summary>
        internal static void ModificarTabla(DlgEstilos dlgEstilos)
        {
            dlgEstilos.CrearEstilo();
        }

        /// <summary>
        /// Obtener los nombres, en minúsculas, de todos los estilos de tabla que hay en el dibujo.
        /// Lo usan los dos diálogos; está aquí y no en DlgEstilos para que ETPR no cargue WPF.
        /// </summary>
        internal static List<string> ObtenerEstilosTabla()
        {
            List<string> estilosTabla = new List<string>();
            // The names are read from the active document only. The transaction is read-only, and
            // the commit just ends it.
            Database dBaseTemp = AcadApp.DocumentManager.MdiActiveDocument.Database;
            using (Transaction trans = dBaseTemp.TransactionManager.StartTransaction())
            {
                DBDictionary styleDict = (DBDictionary)trans.GetObject(dBaseTemp.TableStyleDictionaryId, OpenMode.ForRead);
                TableStyle styleTemp = null;
                using (DbDictionaryEnumerator dictEnumer = styleDict.GetEnumerator())
                {
                    while (dictEnumer.MoveNext())
                    {
                        DBDictionaryEntry pair = dictEnumer.Current;
                        styleTemp = trans.GetObject(pair.Value, OpenMode.ForRead) as TableStyle;
                        // Names are stored in lower case so that lookups ignore letter case.
                        estilosTabla.Add(styleTemp.Name.ToLower());
                    }
                }
                trans.Commit();
            }
            return estilosTabla;
        }
    }
}
