/*
 * Shared DevExpress editors for grid and form fields, each created once as a static field and
 * registered in a single PersistentRepository. Dates use the same pattern for display, editing and
 * mask. Numbers are right-aligned with a numeric mask. Enum editors are built on first request for
 * each enum type, then cached and registered.
 */
using System;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace FENLETEC.Controls.Dex.Editors
{
    /// <summary>
    /// Wspólne edytory pól siatek i formularzy: daty, kwoty, liczby, pola tak/nie, długie teksty, wyliczenia.
    /// </summary>
    public static class DexEditors
    {
        /// <summary>
        /// Lists the enum values by the names that DexFormatters.Enum gives them.
        /// </summary>
        public static readonly RepositoryItemDateEdit Date = DataEdytor("dd.MM.yyyy");
        public static readonly RepositoryItemDateEdit DateTime = DataEdytor("dd.MM.yyyy HH:mm:ss");
        public static readonly RepositoryItemTextEdit DecimalF0 = Liczba("F0");
        public static readonly RepositoryItemTextEdit DecimalF1 = Liczba("F1");
        public static readonly RepositoryItemTextEdit DecimalF2 = Liczba("F2");
        /// <summary>
        /// Unlike F2, n2 adds the current culture's group separators, so 1234.5 shows as 1,234.50
        /// and not 1234.50.
        /// </summary>
        public static readonly RepositoryItemTextEdit Decimaln2 = Liczba("n2");
        public static readonly RepositoryItemCheckEdit Bool = new RepositoryItemCheckEdit();
        public static readonly RepositoryItemMemoEdit Memo = new RepositoryItemMemoEdit();

        private static readonly Dictionary<Type, RepositoryItemComboBox> wyliczenia = new Dictionary<Type, RepositoryItemComboBox>();

        /// <summary>
        /// Wszystkie edytory, wspólne dla siatek.
        /// </summary>
        public static readonly PersistentRepository Repository = new PersistentRepository();

        /// <summary>
        /// All static field initializers run before this constructor, so Repository already exists
        /// when the editors are added to it.
        /// </summary>
        static DexEditors()
        {
            foreach (RepositoryItem r in new RepositoryItem[] { Date, DateTime, DecimalF0, DecimalF1, DecimalF2, Decimaln2, Bool, Memo })
                Repository.Items.Add(r);
        }

        /// <summary>
        /// One pattern serves as display format, edit format and edit mask, so what is typed
        /// matches what is shown.
        /// </summary>
        private static RepositoryItemDateEdit DataEdytor(string format)
        {
            var r = new RepositoryItemDateEdit();
            r.DisplayFormat.FormatType = FormatType.DateTime;
            r.DisplayFormat.FormatString = format;
            r.EditFormat.FormatType = FormatType.DateTime;
            r.EditFormat.FormatString = format;
            r.EditMask = format;
            return r;
        }

        private static RepositoryItemTextEdit Liczba(string format)
        {
            var r = new RepositoryItemTextEdit();
            r.DisplayFormat.FormatType = FormatType.Numeric;
            r.DisplayFormat.FormatString = format;
            r.EditFormat.FormatType = FormatType.Numeric;
            r.EditFormat.FormatString = format;
            r.Mask.MaskType = MaskType.Numeric;
            r.Mask.EditMask = format;
            // The alignment takes effect only because UseTextOptions is switched on on the next
            // line.
            r.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            r.Appearance.Options.UseTextOptions = true;
            return r;
        }

        /// <summary>
        /// Edytor wyliczenia: lista jego wartości z nazwami z atrybutów Disp.
        /// </summary>
        public static RepositoryItemComboBox Get(Type enumType)
        {
            RepositoryItemComboBox r;
            // Each enum type gets exactly one combo box, so repeated calls return the same
            // instance and register it in Repository only once.
            if (!wyliczenia.TryGetValue(enumType, out r))
            {
                r = new RepositoryItemComboBox();
                // Enum.GetValues throws ArgumentException when the type passed is not an enum.
                r.Items.AddRange(Enum.GetValues(enumType));
                r.DisplayFormat.FormatType = FormatType.Custom;
                r.DisplayFormat.Format = DexFormatters.Enum;
                wyliczenia[enumType] = r;
                Repository.Items.Add(r);
            }
            return r;
        }
    }
}
