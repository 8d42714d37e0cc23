using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.SimpleLogger;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace FENLETEC.Classes.XPO
{
    /// <summary>
    /// Zamienia liczbę całkowitą (int) - gdzie 0 => false, > 0 => true - na bool i vice-wersa
    /// </summary>
    public class IntToBoolValueConverter : ValueConverter
    {
        public override object ConvertFromStorageType(object value)
        {
            // Only positive values read as true, so negative stored values become false.
            return (Convert.ToInt32(value) > 0 ? true : false);
        }
        public override object ConvertToStorageType(object value)
        {
            return (Convert.ToBoolean(value) == true ? 1 : 0);
        }
        public override Type StorageType
        {
            get { return typeof(int); }
        }
    }


    /// <summary>
    /// Zamienia znak Yes/No - na bool i vice-wersa
    /// </summary>
    public class CharYesNoToBoolValueConverter : ValueConverter
    {
        public override object ConvertFromStorageType(object value)
        {
            // Only "Y", in any case, reads as true, and every other value reads as false. A null
            // value throws.
            return (value.ToString().ToUpper() == "Y" ? true : false);
        }
        public override object ConvertToStorageType(object value)
        {
            // Stores the char 'Y' or 'N', matching StorageType char.
            return (Convert.ToBoolean(value) == true ? 'Y' : 'N');
        }
        public override Type StorageType
        {
            get { return typeof(char); }
        }
    }

    /// <summary>
    /// Zamienia string na enum - nazwa bez zmian, enum musi być jako [Persistent("enum")], inaczej nie będzie działać
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class StringToEnumValueConverter<T> : ValueConverter where T : struct, IConvertible
    {
        public override object ConvertFromStorageType(object value)
        {
            // default(T) is passed only to give FromDBVal the enum type.
            return EnumExtension.FromDBVal(Activator.CreateInstance<T>(), value);
        }

        public override object ConvertToStorageType(object value)
        {
            // Values that are not enums are passed to storage unchanged.
            if (!(value is Enum))
                return value;
            return EnumExtension.ToDBVal(value as Enum);
        }

        public override Type StorageType
        {
            get { return typeof(string); }
        }
    }
}
