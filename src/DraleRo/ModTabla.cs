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
    }
}
