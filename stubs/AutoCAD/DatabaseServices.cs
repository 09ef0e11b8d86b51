// Stand-in for AutoCAD's Autodesk.AutoCAD.DatabaseServices: only the members that the plug-in
// calls. An ObjectId holds the object it names; a transaction opens objects in place.
using System;
using System.Collections.Generic;
using System.Globalization;
using Autodesk.AutoCAD.Colors;

namespace Autodesk.AutoCAD.DatabaseServices
{
    /// <summary>
    /// A real weight's value is its width in hundredths of a millimetre.
    /// </summary>
    public enum LineWeight
    {
        ByBlock = -2,
        ByLayer = -1,
        LineWeight000 = 0,
        LineWeight005 = 5,
        LineWeight009 = 9,
        LineWeight013 = 13,
        LineWeight015 = 15,
        LineWeight018 = 18,
        LineWeight020 = 20,
        LineWeight025 = 25,
        LineWeight030 = 30,
        LineWeight035 = 35,
        LineWeight040 = 40,
        LineWeight050 = 50,
        LineWeight053 = 53,
        LineWeight060 = 60,
        LineWeight070 = 70,
        LineWeight080 = 80,
        LineWeight090 = 90,
        LineWeight100 = 100,
        LineWeight106 = 106,
        LineWeight120 = 120,
        LineWeight140 = 140,
        LineWeight158 = 158,
        LineWeight200 = 200,
        LineWeight211 = 211
    }

    public sealed class LineWeightConverter
    {
        public string ConvertToString(LineWeight value)
        {
            return value < 0 ? value.ToString() : ((int)value / 100.0).ToString("0.00", CultureInfo.InvariantCulture) + " mm";
        }
    }

    public enum OpenMode
    {
        ForRead = 0,
        ForWrite = 1
    }

    public enum CellAlignment
    {
        MiddleLeft = 4,
        MiddleCenter = 5
    }

    public enum FlowDirection
    {
        TopToBottom = 0
    }

    public struct ObjectId
    {
        internal ObjectId(DBObject target)
        {
            Target = target;
        }

        public static ObjectId Null => default(ObjectId);

        internal DBObject Target { get; }
    }

    public class DBObject
    {
    }

    public sealed class Database
    {
        private readonly DBDictionary tableStyles = new DBDictionary();
        private readonly TextStyleTable textStyles = new TextStyleTable();

        public Database()
        {
            Tablestyle = new TableStyle().PostTableStyleToDatabase(this, "Standard");
            textStyles.Add(new TextStyleTableRecord { Name = "Standard", FileName = "txt" });
        }

        public TransactionManager TransactionManager { get; } = new TransactionManager();

        public ObjectId TableStyleDictionaryId => new ObjectId(tableStyles);

        public ObjectId TextStyleTableId => new ObjectId(textStyles);

        public ObjectId Tablestyle { get; set; }
    }

    public sealed class TransactionManager
    {
        public Transaction StartTransaction()
        {
            return new Transaction();
        }
    }

    public sealed class Transaction : IDisposable
    {
        public DBObject GetObject(ObjectId id, OpenMode mode)
        {
            return id.Target;
        }

        public DBObject GetObject(ObjectId id, OpenMode mode, bool openErased)
        {
            return id.Target;
        }

        public void AddNewlyCreatedDBObject(DBObject obj, bool add)
        {
        }

        public void Commit()
        {
        }

        public void Dispose()
        {
        }
    }

    public struct DBDictionaryEntry
    {
        public DBDictionaryEntry(ObjectId value)
        {
            Value = value;
        }

        public ObjectId Value { get; }
    }

    public sealed class DBDictionary : DBObject
    {
        private readonly Dictionary<string, ObjectId> entries = new Dictionary<string, ObjectId>(StringComparer.OrdinalIgnoreCase);

        public bool Contains(string entryName)
        {
            return entries.ContainsKey(entryName);
        }

        public ObjectId GetAt(string entryName)
        {
            return entries[entryName];
        }

        public DbDictionaryEnumerator GetEnumerator()
        {
            return new DbDictionaryEnumerator(entries.GetEnumerator());
        }

        internal void SetAt(string entryName, ObjectId id)
        {
            entries[entryName] = id;
        }
    }

    public sealed class DbDictionaryEnumerator : IDisposable
    {
        private Dictionary<string, ObjectId>.Enumerator entries;

        internal DbDictionaryEnumerator(Dictionary<string, ObjectId>.Enumerator entries)
        {
            this.entries = entries;
        }

        public DBDictionaryEntry Current => new DBDictionaryEntry(entries.Current.Value);

        public bool MoveNext()
        {
            return entries.MoveNext();
        }

        public void Dispose()
        {
            entries.Dispose();
        }
    }

    /// <summary>
    /// Row flags: 1 data, 2 title, 4 header. Grid line flags: 1 horizontal top, 2 horizontal
    /// inside, 4 horizontal bottom, 8 vertical left, 16 vertical inside, 32 vertical right. Each
    /// setting is kept for every row and grid line that its flags name.
    /// </summary>
    public sealed class TableStyle : DBObject
    {
        private readonly Dictionary<(string, int, int), object> settings = new Dictionary<(string, int, int), object>();

        public string Name { get; set; }

        public double VerticalMargin { get; set; }

        public double HorizontalMargin { get; set; }

        public FlowDirection FlowDirection { get; set; }

        public ObjectId PostTableStyleToDatabase(Database database, string name)
        {
            Name = name;
            ObjectId id = new ObjectId(this);
            ((DBDictionary)database.TableStyleDictionaryId.Target).SetAt(name, id);
            return id;
        }

        public void SetTextHeight(double height, int rowTypes) => Keep("TextHeight", height, rowTypes);

        public void SetAlignment(CellAlignment alignment, int rowTypes) => Keep("Alignment", alignment, rowTypes);

        public void SetTextStyle(ObjectId id, int rowTypes) => Keep("TextStyle", id, rowTypes);

        public void SetColor(Color color, int rowTypes) => Keep("Color", color, rowTypes);

        public void SetBackgroundColor(Color color, int rowTypes) => Keep("BackgroundColor", color, rowTypes);

        public void SetBackgroundColorNone(bool value, int rowTypes) => Keep("BackgroundColorNone", value, rowTypes);

        public void SetGridVisibility(bool visible, int gridLineTypes, int rowTypes) => Keep("GridVisibility", visible, rowTypes, gridLineTypes);

        public void SetGridLineWeight(LineWeight lineWeight, int gridLineTypes, int rowTypes) => Keep("GridLineWeight", lineWeight, rowTypes, gridLineTypes);

        public void SetGridColor(Color color, int gridLineTypes, int rowTypes) => Keep("GridColor", color, rowTypes, gridLineTypes);

        private void Keep(string setting, object value, int rowTypes, int gridLineTypes = 1)
        {
            for (int row = 1; row <= 4; row <<= 1)
                for (int line = 1; line <= 32; line <<= 1)
                    if ((rowTypes & row) != 0 && (gridLineTypes & line) != 0)
                        settings[(setting, row, line)] = value;
        }
    }

    public sealed class TextStyleTable : DBObject
    {
        private readonly Dictionary<string, ObjectId> records = new Dictionary<string, ObjectId>(StringComparer.OrdinalIgnoreCase);

        public ObjectId this[string key] => records[key];

        public bool Has(string key)
        {
            return records.ContainsKey(key);
        }

        public ObjectId Add(TextStyleTableRecord value)
        {
            ObjectId id = new ObjectId(value);
            records.Add(value.Name, id);
            return id;
        }
    }

    public sealed class TextStyleTableRecord : DBObject
    {
        public string Name { get; set; }

        public double TextSize { get; set; }

        public string FileName { get; set; }
    }

    public static class SymbolUtilityServices
    {
        /// <summary>
        /// Throws on an empty name, one over 255 characters, or one holding a character that
        /// symbol names refuse; the vertical bar only when it is not allowed.
        /// </summary>
        public static void ValidateSymbolName(string name, bool allowVerticalBar)
        {
            string refused = allowVerticalBar ? "<>/\\\":;?*,=`" : "<>/\\\":;?*,=`|";
            if (string.IsNullOrEmpty(name) || name.Length > 255 || name.IndexOfAny(refused.ToCharArray()) >= 0)
                throw new ArgumentException("Invalid symbol name: " + name, nameof(name));
        }
    }
}

namespace Autodesk.AutoCAD.Colors
{
    public enum ColorMethod
    {
        ByColor = 194,
        ByAci = 195
    }

    public sealed class Color
    {
        private readonly ColorMethod colorMethod;
        private readonly byte red, green, blue;
        private readonly short colorIndex;

        private Color(ColorMethod colorMethod, byte red, byte green, byte blue, short colorIndex)
        {
            this.colorMethod = colorMethod;
            this.red = red;
            this.green = green;
            this.blue = blue;
            this.colorIndex = colorIndex;
        }

        public static Color FromRgb(byte red, byte green, byte blue)
        {
            return new Color(ColorMethod.ByColor, red, green, blue, 0);
        }

        public static Color FromColorIndex(ColorMethod colorMethod, short colorIndex)
        {
            return new Color(colorMethod, 0, 0, 0, colorIndex);
        }
    }
}
