using System;
using System.Collections.Generic;
using Autodesk.AutoCAD.DatabaseServices;

namespace DraleRo
{
    public partial class DlgEstilos
    {
        // Valores por defecto para el estilo.
        string  _Nombre         = TRADICIONALA;
        string  _Modelo         = TRADICIONALA;
        bool    _nombrePersonalizado = false;
        double  _Altura         = 2.5;                  // Altura de los textos.
        double  _MargenHorizontal = 1.25;               // Margen horizontal de la tabla.
        double  _MargenVertical = 1.25;                 // Margen vertical de la tabla.
        List<string>     _estilosTablaPredef;           // Nombres de los estilos de tabla que hay en el dibujo.
        List<ObjectId>   _ObjetosId;                    // Estilos de texto usados por las tablas.
        LineWeight       _tamañoLíneaFina;              // Tamaño de la línea fina.
        LineWeight       _tamañoLíneaMedia;             // Tamaño de la línea media.
        LineWeight       _tamañoLíneaGruesa;            // Tamaño de la línea gruesa.
        MVLíneaFina      _LíneaFina      = new MVLíneaFina();
        MVLíneaMedia     _LíneaMedia     = new MVLíneaMedia();
        MVLíneaGruesa    _LíneaGruesa    = new MVLíneaGruesa();
        IntPtr _Handle = IntPtr.Zero;
    }
}
