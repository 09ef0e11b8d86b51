/*
 * Maps a bool to a WPF brush for data binding: true gives black, false gives white, and any value
 * that is not a bool, including null, gives black. A new SolidColorBrush is created on every call.
 */
using Autodesk.AutoCAD.DatabaseServices;
using System;

using System.Windows.Data;
using DraleRo;

using System.Windows;

namespace DraleRo
{
    public sealed class ConversorColorGrosor : System.Windows.Data.IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            if (value is bool)
            {
                if (((bool)value))
                    return (new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Black));
                else
                    return (new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.White));
            }
            else
                return (new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Black));
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            // Converting back is not supported; any call throws, so bindings that use this
            // converter must be one-way.
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion

    }
}
