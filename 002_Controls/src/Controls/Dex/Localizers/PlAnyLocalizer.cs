/*
 * Supplies Polish captions, menu texts, tooltips and messages to DevExpress controls by answering
 * string-id lookups for one id enum at a time. PlAnyLocalizer<T> wraps an existing localizer for
 * the same enum. Its GetLocalizedString compares the id's runtime type with a chain of known
 * DevExpress id enums, switches on the id and returns fixed Polish text. Any id without a case,
 * and any non-enum T, goes to the wrapped localizer, or to the base class when none was given.
 * Each such miss is written to the application log at INFO level before the fallback text is
 * returned.
 */
using System;
using DevExpress.Utils.Localization;
using DevExpress.Utils.Filtering.Internal;

namespace FENLETEC.Controls.Dex.Localizers
{
    /// <summary>
    /// Generic over a value-type id, so one class can serve every DevExpress localizer keyed by an
    /// id enum. Each closed type, such as PlAnyLocalizer&lt;GridStringId&gt;, handles one enum. It
    /// works as a wrapper: ids it knows get built-in text, and everything else goes to the
    /// localizer it was built around, so installing it does not lose texts it has no case for. The
    /// struct constraint also guarantees that the runtime type of an id equals T, which the branch
    /// tests in GetLocalizedString rely on.
    /// </summary>
    public class PlAnyLocalizer<T>: XtraLocalizer<T> where T : struct
    {
        /// <summary>
        /// Localizer consulted for every id this class has no case for. The constructor sets it and
        /// nothing changes it afterwards. It may be null; GetLocalizedString then falls back to the
        /// base XtraLocalizer&lt;T&gt; lookup instead. Because CreateResXLocalizer passes this same
        /// reference on, every wrapper made from one instance shares a single fallback.
        /// </summary>
        XtraLocalizer<T> oldLocalizer;
        /// <summary>
        /// Takes the localizer that answers ids without a Polish case; its type ties it to the same
        /// id enum T. Null is accepted and means the base class answers misses. The argument is
        /// neither checked nor copied, so the object the caller passed is the one asked on every
        /// miss, and any later change to its state shows through.
        /// </summary>
        public PlAnyLocalizer(XtraLocalizer<T> old)
        {
            // Only the reference is kept; nothing is read from it until a lookup finds no case.
            this.oldLocalizer = old;
        }
        /// <summary>
        /// Answers a request for a resource-based localizer with another wrapper over the same
        /// fallback, not with resource data. The new instance holds no state beyond that reference.
        /// It therefore returns exactly the same Polish strings and fallback results as this one,
        /// and its misses are logged the same way.
        /// </summary>
        public override  XtraLocalizer<T> CreateResXLocalizer()
        {
            // The new instance wraps this.oldLocalizer rather than this instance. Repeated calls
            // therefore never nest wrappers inside each other, and the fallback stays one level
            // deep.
            return new PlAnyLocalizer<T>(this.oldLocalizer);
        }

        /// <summary>
        /// Adds no entries to the base string table; every translation this class provides lives in
        /// the switch statements of GetLocalizedString. An entry added here would not be reached
        /// for ids that already have a case, because the override returns before any base lookup.
        /// For other ids, the base lookup is used only when no fallback localizer was given.
        /// </summary>
        protected override void PopulateStringTable()
        {
           
        }

        /// <summary>
        /// Resolves one id in three stages. First, when T is an enum, the id's type is compared
        /// with a fixed list of DevExpress id enums, and the matching switch returns a hard-coded
        /// string at once. Second, when no case matched, the text comes from the wrapped localizer
        /// or, if that is null, from the base class. Third, that fallback result is logged as a
        /// missing translation and returned unchanged. Ids that hit a case return in the first
        /// stage and are never logged.
        /// </summary>
        public override string GetLocalizedString(T id)
        {
            // Assigned only on the fallback path. Every matched case returns its literal directly
            // and never touches this variable.
            string str;
            // Guards the whole type dispatch. For a non-enum struct T, such as int, none of the
            // branches could match, so the method goes straight to the fallback and logging. An
            // enum T that none of the branches names also falls through all of them to the same
            // place.
            if (typeof(T).IsEnum)
            {
                // GetType boxes the id and yields its runtime type. T is constrained to a struct,
                // and value types cannot be derived from, so this is always exactly typeof(T). For
                // a given closed type the same single branch, or none, is therefore taken on every
                // call; the id's value only matters inside the switch.
                Type idType = id.GetType();



                // Each branch compares with == against one concrete id enum, so the test is exact
                // type identity, not assignability. The branches are mutually exclusive, so their
                // order does not change any result. To translate ids of another enum, add a new
                // else-if branch for that type; without one, all its ids reach the fallback and
                // are logged.
                if (idType == typeof(DevExpress.XtraGrid.Localization.GridStringId))
                {
                    // Generic code cannot cast T straight to a concrete enum, so the id is boxed
                    // to object and then unboxed to GridStringId. The unboxing cannot fail here,
                    // because the enclosing test already proved the runtime type is exactly
                    // GridStringId. Every branch below uses the same two-step cast.
                    switch ((DevExpress.XtraGrid.Localization.GridStringId)(object)id)
                    {
                        // Each case returns its literal immediately, ending the method before the
                        // fallback lookup and the log call. A C# switch rejects the same enum
                        // member appearing twice, so each id can have only one text within its
                        // block. To change a translation, edit the existing case rather than
                        // adding another.
                        case DevExpress.XtraGrid.Localization.GridStringId.FindControlFindButton:
                            return "Znajdź";
                        case DevExpress.XtraGrid.Localization.GridStringId.FindControlClearButton:
                            return "Wyczyść";
                        case DevExpress.XtraGrid.Localization.GridStringId.FindControlNullPrompt:
                            return "Wprowadź tekst do wyszukiwania...";
                        // The find-panel help text is built from two literals joined by a single
                        // line-feed character, so it spans two lines wherever the displaying
                        // control honours line breaks. Literal concatenation is folded into one
                        // constant at compile time, so nothing is built per call.
                        case DevExpress.XtraGrid.Localization.GridStringId.FindControlInitialText:
                            return "Aby wyświetlić wszystkie wiersze, naciśnij Enter lub kliknij Znajdź" + "\n" +
                                "Aby wyszukać wiersze, wpisz szukany ciąg i naciśnij enter lub kliknij Znajdź";
                        // Column header menu captions follow. None of the texts in this grid block
                        // contains an ampersand, so none of them defines an access-key letter.
                        case DevExpress.XtraGrid.Localization.GridStringId.MenuColumnSortAscending:
                            return "Sortuj rosnąco";
                        case DevExpress.XtraGrid.Localization.GridStringId.MenuColumnSortDescending:
                            return "Sortuj malejąco";
                        case DevExpress.XtraGrid.Localization.GridStringId.MenuColumnGroup:
                            return "Grupuj według tej kolumny";
                        case DevExpress.XtraGrid.Localization.GridStringId.MenuGroupPanelShow:
                            return "Pokaż grupowanie po polu";
                        case DevExpress.XtraGrid.Localization.GridStringId.MenuColumnRemoveColumn:
                            return "Ukryj tę kolumnę";
                        case DevExpress.XtraGrid.Localization.GridStringId.MenuColumnColumnCustomization:
                            return "Wybór kolumn";
                        case DevExpress.XtraGrid.Localization.GridStringId.MenuColumnBestFit:
                            return "Najlepsze dopasowanie";
                        case DevExpress.XtraGrid.Localization.GridStringId.MenuColumnBestFitAllColumns:
                            return "Najlepsze dopasowanie (Wszystkie kolumny)";
                        case DevExpress.XtraGrid.Localization.GridStringId.MenuColumnFilterEditor:
                            return "Edytor filtrów";
                        case DevExpress.XtraGrid.Localization.GridStringId.MenuColumnFindFilterShow:
                            return "Pokaż panel wyszukiwania";
                        case DevExpress.XtraGrid.Localization.GridStringId.MenuColumnAutoFilterRowShow:
                            return "Pokaż wiersz filtra automatycznego";
                        case DevExpress.XtraGrid.Localization.GridStringId.MenuFooterFilterRow:
                            return "Pokaż wiersz filtra automatycznego";

                        case DevExpress.XtraGrid.Localization.GridStringId.MenuColumnClearAllSorting:
                            return "Wyczyść wszystkie sortowania";
                        case DevExpress.XtraGrid.Localization.GridStringId.MenuColumnClearSorting:
                            return "Wyczyść sortowanie";
                        case DevExpress.XtraGrid.Localization.GridStringId.FilterPanelCustomizeButton:
                            return "Edytuj filtr";
                        case DevExpress.XtraGrid.Localization.GridStringId.FindControlFindNextButton:
                            return "Następne";
                        case DevExpress.XtraGrid.Localization.GridStringId.FindControlFindPreviousButton:
                            return "Poprzednie";

                        // Grid ids not listed above land here and break out of the switch. Nothing
                        // follows the switch inside this branch, so control skips the remaining
                        // else-if tests and continues at the fallback lookup after the outer if.
                        default:
                            break;
                    }

                }
                else if (idType == typeof(DevExpress.XtraEditors.Controls.StringId))
                {
                    // Ids of the general editors enum: picture-edit and text-edit context menus,
                    // message-box buttons, check states, navigator, date edit, filter clauses,
                    // colour picker and search control. Only the members listed here are
                    // overridden; any other editor id is answered by the fallback and logged.
                    switch ((DevExpress.XtraEditors.Controls.StringId)(object)id)
                    {
                        // Picture-edit context menu items. Unlike the text-edit menu further down,
                        // these captions carry no ampersand, so no access key is defined for them.
                        case DevExpress.XtraEditors.Controls.StringId.PictureEditMenuCut:
                            return "Wytnij";
                        case DevExpress.XtraEditors.Controls.StringId.PictureEditMenuCopy:
                            return "Kopiój";
                        case DevExpress.XtraEditors.Controls.StringId.PictureEditMenuPaste:
                            return "Wklej";
                        case DevExpress.XtraEditors.Controls.StringId.PictureEditMenuDelete:
                            return "Usuń";
                        case DevExpress.XtraEditors.Controls.StringId.PictureEditMenuLoad:
                            return "Wczytaj";
                        case DevExpress.XtraEditors.Controls.StringId.PictureEditMenuSave:
                            return "Zapisz";
                        // In WinForms-style captions, an ampersand is not drawn. It marks the next
                        // character as the access key, which is shown underlined, so this yields
                        // the caption with T as its key. A literal ampersand in such a caption has
                        // to be written as two ampersands.
                        case DevExpress.XtraEditors.Controls.StringId.XtraMessageBoxYesButtonText:
                            return "&Tak";
                        case DevExpress.XtraEditors.Controls.StringId.XtraMessageBoxNoButtonText:
                            return "&Nie";
                        case DevExpress.XtraEditors.Controls.StringId.XtraMessageBoxAbortButtonText:
                            return "&Anuluj";
                        case DevExpress.XtraEditors.Controls.StringId.XtraMessageBoxCancelButtonText:
                            return "&Anuluj";
                        case DevExpress.XtraEditors.Controls.StringId.XtraMessageBoxOkButtonText:
                            return "&OK";
                        case DevExpress.XtraEditors.Controls.StringId.XtraMessageBoxRetryButtonText:
                            return "&Powtórz";
                        // The two check-state captions sit far apart in this switch. Case order
                        // has no effect on matching, so new cases can be added anywhere within the
                        // block that belongs to their enum.
                        case DevExpress.XtraEditors.Controls.StringId.CheckUnchecked:
                            return "Niezaznaczony";
                        // A composite format string: the caller's arguments replace {0} and {1} by
                        // index. For example, the arguments 3 and 10 give "Wiersz 3 z 10". The
                        // braces must stay paired and the indexes must stay within the arguments
                        // the caller supplies, because string.Format throws a FormatException
                        // otherwise.
                        case DevExpress.XtraEditors.Controls.StringId.NavigatorTextStringFormat:
                            return "Wiersz {0} z {1}";
                        case DevExpress.XtraEditors.Controls.StringId.OK:
                            return "OK";
                        case DevExpress.XtraEditors.Controls.StringId.Cancel:
                            return "Anuluj";
                        // The same prompt text is also returned for the grid find panel and the
                        // filter search panel, and a near-identical one for the tree list. Each is
                        // a separate literal, so changing one leaves the others as they are.
                        case DevExpress.XtraEditors.Controls.StringId.SearchControlNullValuePrompt:
                            return "Wprowadź tekst do wyszukiwania...";
                        case DevExpress.XtraEditors.Controls.StringId.FilterEditorTabText:
                            return "Pole edycji";
                        case DevExpress.XtraEditors.Controls.StringId.DateEditToday:
                            return "Dzisiaj";
                        case DevExpress.XtraEditors.Controls.StringId.DateEditClear:
                            return "Wyczyść";
                        // Text-edit context menu captions, each with an ampersand access key. The
                        // keys are C, W, K, l, U and Z, so every item in this menu has a different
                        // letter.
                        case DevExpress.XtraEditors.Controls.StringId.TextEditMenuUndo:
                            return "&Cofnij";
                        case DevExpress.XtraEditors.Controls.StringId.TextEditMenuCut:
                            return "&Wytnij";
                        case DevExpress.XtraEditors.Controls.StringId.TextEditMenuCopy:
                            return "&Kopiuj";
                        case DevExpress.XtraEditors.Controls.StringId.TextEditMenuPaste:
                            return "Wk&lej";
                        case DevExpress.XtraEditors.Controls.StringId.TextEditMenuDelete:
                            return "&Usuń";
                        case DevExpress.XtraEditors.Controls.StringId.TextEditMenuSelectAll:
                            return "&Zaznacz wszystko";
                        // Filter clause captions start here. The between clause is a word, while
                        // equality and greater-or-equal below are returned as the bare operator
                        // symbols.
                        case DevExpress.XtraEditors.Controls.StringId.FilterClauseBetween:
                            return "Pomiędzy";
                        case DevExpress.XtraEditors.Controls.StringId.FilterClauseEqual:
                            return "=";
                        case DevExpress.XtraEditors.Controls.StringId.FilterClauseGreaterOrEqual:
                            return ">=";
                        case DevExpress.XtraEditors.Controls.StringId.FilterMenuColumn:
                            return "Nazwa";
                        case DevExpress.XtraEditors.Controls.StringId.FilterMenuEditedValueIsNull:
                            // The square brackets are part of the returned text, not a
                            // placeholder. Composite formatting treats only curly braces
                            // specially, so this string would come out of a format call unchanged.
                            return "[Wartość edytowana wynosi null]";
                        case DevExpress.XtraEditors.Controls.StringId.CheckChecked:
                            return "Zaznaczony";
                        case DevExpress.XtraEditors.Controls.StringId.ColorTabCustom:
                            return "Niestandardowa";
                        case DevExpress.XtraEditors.Controls.StringId.ColorTabSystem:
                            return "Systemowy";
                        case DevExpress.XtraEditors.Controls.StringId.ColorTabWeb:
                            return "Sieciowy";
                        case DevExpress.XtraEditors.Controls.StringId.CalendarTodayButton:
                            return "Dzisiaj";
                        case DevExpress.XtraEditors.Controls.StringId.ColorPickPopupAutomaticItemCaption:
                            return "Automatycznie";
                        case DevExpress.XtraEditors.Controls.StringId.XtraMessageBoxDoNotShowThisMessageAgain:
                            return "Nie pokazuj informacji ponownie";

                        // Editor ids not handled above fall out here to the shared fallback. So
                        // does any number cast to StringId that has no named member, since it
                        // matches no case.
                        default:
                            break;
                    }
                }
                else if (idType == typeof(DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId))
                {
                    // Filter UI element ids: the search panel prompt, the date and text filter
                    // captions, and their criteria lists. None of these texts contains a
                    // placeholder or an access key, so each is shown exactly as written.
                    switch ((DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId)(object)id)
                    {
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.SearchPanelNullValuePromptText:
                            return "Wprowadź tekst do wyszukiwania...";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.DateFilterCaption:
                            return "Filtr daty";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.ElementValues:
                            return "Wartości";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.CloseButtonText:
                            return "Zamknij";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.ClearFilterButtonText:
                            return "Wczyść filtr";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.DateElementValues:
                            return "Wartości daty";
                        // Date criteria: absolute comparisons (equals, not equals, between,
                        // before, after), then relative periods for day, week, month and year.
                        // Each returns a fixed caption that does not depend on the current date;
                        // the date arithmetic itself is not done here.
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.DateElementCriterionEqualsToday:
                            return "Ten sam dzień";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.DateElementCriterionEquals:
                            return "Równe";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.DateElementCriterionNotEquals:
                            return "Różne";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.DateElementCriterionBetween:
                            return "Pomiędzy";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.DateElementCriterionBefore:
                            return "Przed";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.DateElementCriterionAfter:
                            return "Po";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.DateElementCriterionRelativeYesterday:
                            return "Wczoraj";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.DateElementCriterionRelativeToday:
                            return "Dzisiaj";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.DateElementCriterionRelativeTomorrow:
                            return "Jutro";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.DateElementCriterionRelativeNextWeek:
                            return "Następny tydzien";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.DateElementCriterionRelativeWeek:
                            return "Bierzący tydzień";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.DateElementCriterionRelativeLastWeek:
                            return "Poprzedni tydzień";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.DateElementCriterionRelativeNextMonth:
                            return "Następny miesiąc";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.DateElementCriterionRelativeMonth:
                            return "Bierzący miesiąc";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.DateElementCriterionRelativeLastMonth:
                            return "Poprzedni miesiąc";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.DateElementCriterionBeforeNextYear:
                            return "Następny rok";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.DateElementCriterionRelativeYear:
                            return "Bierzący rok";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.DateElementCriterionRelativeLastYear:
                            return "Poprzedni rok";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.DateElementCriterionRelativeYearToDate:
                            return "Rok do dnia";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.CriterionCapDates:
                            return "Wszystkie daty w zakresie";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.SpecificCriteriaFilter:
                            return "Specyficzny filtr";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.TextFilterCaption:
                            return "Filtr tekstowy";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.TextInputNullValuePromptText:
                            return "Wprowadź wartość...";
                        // Text criteria captions come in positive and negated pairs, such as
                        // begins with and does not begin with. Each member of a pair is its own
                        // case and can be changed independently.
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.TextElementCriterionBeginsWith:
                            return "Zaczyna się od";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.TextElementCriterionDoesNotBeginWith:
                            return "Nie zaczyna się od";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.TextElementCriterionEndsWith:
                            return "Kończy się";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.TextElementCriterionDoesNotEndWith:
                            return "Nie kończy się";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.TextElementCriterionContains:
                            return "Zawiera";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.TextElementCriterionDoesNotContain:
                            return "Nie zawiera";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.TextElementCriterionIsEmpty:
                            return "Jest pusty";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.TextElementCriterionIsNotEmpty:
                            return "Nie jest pusty";
                        case DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId.DatePickerLayoutTypeainToolTip:
                            return "Wybierz datę ...";
                        // Filter UI ids without a case drop through to the fallback below.
                        default:
                            break;
                    }
                }
                else if (idType == typeof(DevExpress.XtraLayout.Localization.LayoutStringId))
                {


                    // Layout control ids. Only four item-type captions are overridden, so every
                    // other layout text comes from the fallback, and each request for one is
                    // logged.
                    switch ((DevExpress.XtraLayout.Localization.LayoutStringId)(object)id)
                    {
                        case DevExpress.XtraLayout.Localization.LayoutStringId.LayoutEmptySpaceItem:
                            return "Puste miejsce";
                        case DevExpress.XtraLayout.Localization.LayoutStringId.LayoutGroup:
                            return "Grupa";
                        case DevExpress.XtraLayout.Localization.LayoutStringId.LayoutLabel:
                            return "Etykieta";
                        case DevExpress.XtraLayout.Localization.LayoutStringId.LayoutLayoutControlItem:
                            return "Element";

                        default:
                            break;
                    }
                }
                else if (idType == typeof(DevExpress.Utils.Filtering.Internal.FilteringLocalizerStringId))
                {
                    // Ids shared by the filtering editors. The parentheses in the first three
                    // texts are part of the returned captions. The two between-part texts are bare
                    // words for the start and end of a range.
                    switch ((DevExpress.Utils.Filtering.Internal.FilteringLocalizerStringId)(object)id)
                    {
                        case DevExpress.Utils.Filtering.Internal.FilteringLocalizerStringId.FilterClause_Null:
                            return "(Pusto)";
                        case DevExpress.Utils.Filtering.Internal.FilteringLocalizerStringId.FilterClause_All:
                            return "(Wszystkie)";
                        case DevExpress.Utils.Filtering.Internal.FilteringLocalizerStringId.FilterClause_None:
                            return "(Brak)";
                        case DevExpress.Utils.Filtering.Internal.FilteringLocalizerStringId.BetweenPart_StartValue:
                            return "Od";
                        case DevExpress.Utils.Filtering.Internal.FilteringLocalizerStringId.BetweenPart_EndValue:
                            return "Do";

                        default:
                            break;
                    }
                }
                else if (idType == typeof(DevExpress.XtraPrinting.Localization.PreviewStringId))
                {
                    // Print preview ids: main menu and its items, export file types, page layout
                    // and zoom modes, status bar texts, toolbar tooltips and preview messages.
                    // Some menu captions carry ampersand access keys and some end in an ellipsis;
                    // both are returned verbatim.
                    switch ((DevExpress.XtraPrinting.Localization.PreviewStringId)(object)id)
                    {
                        // Menu bar captions. Those with an ampersand set the access key to the
                        // letter after it, such as P for &Plik and W for &Widok further down.
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.Menu_Bars:
                            return "Menu główne";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.Menu_Bars_StatusBar:
                            return "Pasek statusu";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.Menu_Bars_Toolbar:
                            return "Pasek narzędzi";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.Button_Cancel:
                            return "Anuluj";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.Button_Ok:
                            return "OK";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.Menu_Color:
                            return "&Kolor...";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.Menu_Background:
                            return "&Tło";
                        // Export items name the file type directly. Each document id is matched on
                        // its own, so a new export format needs its own case, or its caption comes
                        // from the fallback.
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.MenuItem_CsvDocument:	// Menu Export 
                            return "Plik CSV";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.MenuItem_DocxDocument:
                            return "Plik DOCX";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.Menu_Exit:
                            return "&Zakończ";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.Menu_File:
                            return "&Plik";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.MenuItem_GraphicDocument:
                            return "Dokument graficzny";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.MenuItem_HtmDocument:
                            return "Plik HTML";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.MenuItem_MhtDocument:
                            return "Plik MHT";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.MenuItem_PageLayout:
                            return "Układ &strony";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.Menu_PageSetup:
                            return "&Ustawienia strony";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.MenuItem_PdfDocument: // Menu Export 
                            return "Plik PDF";

                        case DevExpress.XtraPrinting.Localization.PreviewStringId.Menu_Print:
                            return "&Drukuj...";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.Menu_PrintDirect:
                            // The ampersand can sit anywhere in a word. Here it comes before the
                            // last letter, making j the access key, which differs from the D key
                            // of the print caption just above.
                            return "Druku&j";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.MenuItem_RtfDocument: // Menu Export 
                            return "Plik RTF";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.MenuItem_TxtDocument: // Menu Export 
                            return "Plik tekstowy";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.Menu_View:
                            return "&Widok";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.Menu_PageLayoutContinuous:
                            return "&Ciągły";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.Menu_PageLayoutFacing:
                            return "&Rozkładówka";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.Menu_Watermark:
                            return "Znak wodn&y...";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.MenuItem_XlsDocument:
                            return "Plik XLS";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.MenuItem_XlsxDocument:
                            return "Plik XLSX";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.Menu_ZoomPageWidth:
                            return "Szerokość strony";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.Menu_ZoomTextWidth:
                            return "Szerokość tekstu";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.Menu_ZoomTwoPages:
                            return "Dwie strony";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.Menu_ZoomWholePage:
                            return "Cała strona";
                        // Preview messages and the preview form caption. These are plain texts
                        // with no placeholders.
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.Msg_CreatingDocument:
                            return "Tworzenie dokumentu...";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.PreviewForm_Caption:
                            return "Podgląd";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.StatusBar_PrinterIsReady:
                            return "Drukarka jest gotowa.";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.Menu_Edit:
                            return "Pola edycji";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.Caption_Open:
                            return "Otwórz";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.Caption_Save:
                            return "Zapisz";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.SB_PageNone:
                            return "brak";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.SB_PageOfPages:
                            // Placeholder example: the arguments 2 and 15 give "Strona 2 z 15".
                            // The indexes follow the caller's argument order, so {0} and {1} must
                            // keep their meaning if the sentence is reworded.
                            return "Strona {0} z {1}";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.StatusBar_PageOfActual_Hint:
                            return "numer strony w dokumencie. Kliknij, aby otworzyć okno dialogowe Przejdź do strony.";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.SB_TTip_Stop:
                            return "Stop";

                        // The zoom tooltip ids return short fragments, some ending in a colon and
                        // one starting with a percent sign. Returned verbatim, they contain no
                        // placeholder to fill.
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.ToolTip_Menu_Zoom_AutoFit:
                            return "Dostosuj do:";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.ToolTip_Menu_Zoom_FitToPageWidth:
                            return "Dopasuj do:";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.ToolTip_Menu_Zoom_FitToTextWidth:
                            return "% normalnej wielkości";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.ToolTip_Menu_Zoom_OnePage:
                            return "szerokość stron";
                        // Toolbar tooltips follow, one plain caption per button id. None of them
                        // uses an access key or a placeholder.
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.TB_TTip_Backgr:
                            return "Tło";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.TB_TTip_Close:
                            return "Zamknij podgląd";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.TB_TTip_Customize:
                            return "Dostosuj";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.TB_TTip_EditPageHF:
                            return "Nagłówek i stopka";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.TB_TTip_Export:
                            return "Eksportuj dokument...";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.TB_TTip_FirstPage:
                            return "Pierwsza strona";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.TB_TTip_HandTool:
                            return "Narzędzie przesuń";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.TB_TTip_HighlightEditingFields:
                            return "Podświetl pola edycji";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.TB_TTip_LastPage:
                            return "Ostatnia strona";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.TB_TTip_Magnifier:
                            return "Lupa";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.TB_TTip_Map:
                            return "Spis dokumentu";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.TB_TTip_MultiplePages:
                            return "Wiele stron";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.TB_TTip_NextPage:
                            return "Następna strona";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.TB_TTip_Open:
                            return "Otwórz dokument";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.TB_TTip_PageSetup:
                            return "Ustawienia strony";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.TB_TTip_Parameters:
                            return "Parametry";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.TB_TTip_PreviousPage:
                            return "Poprzednia strona";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.TB_TTip_Print:
                            return "Drukuj";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.TB_TTip_PrintDirect:
                            return "Szybki wydruk";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.TB_TTip_Save:
                            return "Zapisz dokument";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.TB_TTip_Scale:
                            return "Skaluj";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.TB_TTip_Search:
                            return "Szukaj";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.TB_TTip_Send:
                            return "Wyślij za pomocą e-mail...";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.TB_TTip_Thumbnails:
                            return "Miniaturki";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.TB_TTip_Watermark:
                            return "Znak wodny";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.TB_TTip_Zoom:
                            return "Powiększenie";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.TB_TTip_ZoomIn:
                            return "Powiększ";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.TB_TTip_ZoomOut:
                            return "Pomniejsz";



                        case DevExpress.XtraPrinting.Localization.PreviewStringId.Msg_Wait:
                            return "Czekaj";
                        case DevExpress.XtraPrinting.Localization.PreviewStringId.Msg_EmptyDocument:
                            return "Dokument jest pusty.";


                        // Preview ids without a case, which is most of that large enum, continue
                        // to the fallback and are logged.
                        default:
                            break;
                    }
                }
                else if (idType == typeof(DevExpress.XtraScheduler.Accessibility.AccSchedulerStringId))
                {
                    // Scheduler accessibility ids. Two of the five texts are format strings,
                    // explained at their cases.
                    switch ((DevExpress.XtraScheduler.Accessibility.AccSchedulerStringId)(object)id)
                    {
                        case DevExpress.XtraScheduler.Accessibility.AccSchedulerStringId.AccAppointmentTemplateString:
                            return "Temat";
                        case DevExpress.XtraScheduler.Accessibility.AccSchedulerStringId.AccButtonBackDay:
                            return "Wstecz";
                        case DevExpress.XtraScheduler.Accessibility.AccSchedulerStringId.AccButtonForwardDay:
                            return "Do przodu";
                        case DevExpress.XtraScheduler.Accessibility.AccSchedulerStringId.AccCalendarViewDateTemplateString:
                            // A composite format with a custom date pattern inside the
                            // placeholder. d gives the day without a leading zero, MM the month as
                            // two digits and yyyy the four-digit year. The dots are literal
                            // characters, unlike the culture-dependent / separator, so the output
                            // uses dots under any culture.
                            return "{0:d.MM.yyyy}";
                        case DevExpress.XtraScheduler.Accessibility.AccSchedulerStringId.AccSchedulerControlSummaryString:
                            // {0} is replaced by the caller's first argument, placed before the
                            // words; for 4 the result is "4 suma zdarzeń".
                            return "{0} suma zdarzeń";

                        default:
                            break;
                    }
                }
                else if (idType == typeof(DevExpress.XtraScheduler.Localization.SchedulerExtensionsStringId))
                {

                    // Scheduler extension ids: captions for groups and pages such as actions,
                    // views, layout, navigation, settings and printing. Appointment and Events are
                    // separate cases that happen to return the same text.
                    switch ((DevExpress.XtraScheduler.Localization.SchedulerExtensionsStringId)(object)id)
                    {
                        case DevExpress.XtraScheduler.Localization.SchedulerExtensionsStringId.Action:
                            return "Akceje";
                        case DevExpress.XtraScheduler.Localization.SchedulerExtensionsStringId.ActiveView:
                            return "Aktywny widok";
                        case DevExpress.XtraScheduler.Localization.SchedulerExtensionsStringId.Appointment:
                            return "Wydarzenia";
                        case DevExpress.XtraScheduler.Localization.SchedulerExtensionsStringId.Layout:
                            return "Aranżacja";
                        case DevExpress.XtraScheduler.Localization.SchedulerExtensionsStringId.Options:
                            return "Wspólne";
                        case DevExpress.XtraScheduler.Localization.SchedulerExtensionsStringId.OptionsView:
                            return "Grupuj według";
                        case DevExpress.XtraScheduler.Localization.SchedulerExtensionsStringId.ViewStyle:
                            return "Układ treści";
                        case DevExpress.XtraScheduler.Localization.SchedulerExtensionsStringId.NavigatorGroup:
                            return "Nawigacja";
                        case DevExpress.XtraScheduler.Localization.SchedulerExtensionsStringId.Settings:
                            return "Ustawienia";
                        case DevExpress.XtraScheduler.Localization.SchedulerExtensionsStringId.ViewPrint:
                            return "Wydruk";
                        case DevExpress.XtraScheduler.Localization.SchedulerExtensionsStringId.Timescale:
                            return "Skala czasu";
                        case DevExpress.XtraScheduler.Localization.SchedulerExtensionsStringId.Start:
                            return "Start";
                        case DevExpress.XtraScheduler.Localization.SchedulerExtensionsStringId.View:
                            return "Widok";
                        case DevExpress.XtraScheduler.Localization.SchedulerExtensionsStringId.File:
                            return "Plik";
                        case DevExpress.XtraScheduler.Localization.SchedulerExtensionsStringId.Events:
                            return "Wydarzenia";
                        case DevExpress.XtraScheduler.Localization.SchedulerExtensionsStringId.ToolsGroup:
                            return "Narzędzia kalendarza";

                        default:
                            break;
                    }
                }
                else if (idType == typeof(DevExpress.XtraScheduler.Localization.SchedulerStringId))
                {
                    // The largest block: appointment labels, status captions, time-scale names,
                    // view names, command descriptions (DescCmd_), context-menu commands
                    // (MenuCmd_), messages and duration abbreviations. Menu commands mostly carry
                    // ampersand access keys; descriptions are full sentences. A few entries are
                    // format strings or date patterns, noted at their cases.
                    switch ((DevExpress.XtraScheduler.Localization.SchedulerStringId)(object)id)
                    {
                        // Appointment label names. The MenuCmd_Label ids later in this switch have
                        // their own texts with access keys, so the two sets have to be edited
                        // separately.
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.AppointmentLabel_Anniversary:
                            return "Rocznica";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.AppointmentLabel_Birthday:
                            return "Urodziny";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.AppointmentLabel_Business:
                            return "Biznes";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.AppointmentLabel_Important:
                            return "Ważny";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.AppointmentLabel_MustAttend:
                            return "Wymagana obecność";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.AppointmentLabel_NeedsPreparation:
                            return "Wymaga przygotowania";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.AppointmentLabel_None:
                            return "Brak";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.AppointmentLabel_Personal:
                            return "Osobisty";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.AppointmentLabel_PhoneCall:
                            return "Telefon";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.AppointmentLabel_TravelRequired:
                            return "Wymagana podróź";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.AppointmentLabel_Vacation:
                            return "Nieobecność";
                        // {0} receives the caller's value after the word. For example, an argument
                        // of 12:00 gives "Do 12:00" here and "Od 12:00" in the next case.
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Appointment_EndContinueText:
                            return "Do {0}";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Appointment_StartContinueText:
                            return "Od {0}";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Caption_10Minutes:
                            return "10 minut";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Caption_15Minutes:
                            return "15 minut";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Caption_30Minutes:
                            return "30 minut";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Caption_5Minutes:
                            return "5 minut";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Caption_60Minutes:
                            return "60 minut";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Caption_6Minutes:
                            return "6 Minutes";
                        // Command descriptions (DescCmd_) are full sentences, longer than the
                        // MenuCmd_ captions for the same commands further down. Each description
                        // id is matched separately from its menu caption.
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_SwitchToAgendaView:
                            return "Przełącz się do widoku planera. Wyświetla listę nadchodzących wydarzeń.";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Caption_Appointment:
                            // {0} is inserted directly before the hyphen with no space, so an
                            // argument A gives "A-Wydarzenie". The event caption further down puts
                            // a space before its hyphen, so it gives "A -Zdarzenie".
                            return "{0}-Wydarzenie";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Caption_Busy:
                            return "Zajęty";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.PrintCalendarDetailsStyle:
                            return "Styl szczegółów kalendarza";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.PrintColorConverterBlackAndWhite:
                            return "Biało - czarny";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.PrintColorConverterFullColor:
                            return "Pełny kolor";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.PrintColorConverterGrayScale:
                            return "Skala szarości";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.PrintDailyStyle:
                            return "Styl dzienny";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_SwitchToDayView:
                            return "Przejdź do przeglądu dnia z bardziej dokładny widokiem spotkań.";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_DecreaseVisibleResourcesCount:
                            return "Zmniejsz liczbę widocznych zasobów";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Caption_ResourceAny:
                            return "(Dowolny)";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Caption_Event:
                            return "{0} -Zdarzenie";
                        // Resource navigation captions: first, previous, next and last, plus page
                        // variants for previous and next.
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Caption_FirstVisibleResources:
                            return "Pierwszy";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Caption_Free:
                            return "Wolny";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_SwitchToFullWeekView:
                            return "Switch to the Full Week View. Arranges appointments for a particular week in a compact form.";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_SwitchToGanttView:
                            return "Przełącza do widoku Gantt'a.";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_GroupByDate:
                            return "Grupuj po dacie";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_GroupByNone:
                            return "Wyłącz grupowanie";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_GroupByResource:
                            return "Grupuj wg zasobów";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_IncreaseVisibleResourcesCount:
                            return "Zwiększ liczbę widocznych zasobów";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Caption_LastVisibleResources:
                            return "Ostatni";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.PrintMemoStyle:
                            return "Styl notatki";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_SwitchToMonthView:
                            return "Przejdź do układu wielotygodniowego. Ten widok jest użyteczny dla planowania długoterminowego";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.PrintMonthlyStyle:
                            return "Styl miesięczny";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Caption_NextAppointment:
                            return "Następne spotkanie";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Caption_NextVisibleResources:
                            return "Następny";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Caption_NextVisibleResourcesPage:
                            return "Następna strona";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Caption_NoneReminder:
                            return "Żaden";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Caption_OutOfOffice:
                            return "Poza biurem";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Caption_PrevAppointment:
                            return "Poprzednie spotkanie";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Caption_PrevVisibleResources:
                            return "Poprzedni";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Caption_PrevVisibleResourcesPage:
                            return "Poprzednia strona";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.PrintNoPrintStyle:
                            return "(Żaden)";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Caption_SplitAppointment:
                            return "Podziel";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Caption_Tentative:
                            return "Orientacyjny";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_SwitchToTimelineView:
                            return "Przełącza do widoku osi czasu.";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.PrintTriFoldStyle:
                            return "Styl trójstronny";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Caption_UntitledAppointment:
                            return "Bez tytułu";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_SwitchToWeekView:
                            return "Pokazuje wydarzenia w układzie tygodniowym.";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.PrintWeeklyStyle:
                            return "Styl tygodniowy";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_SwitchToWorkWeekView:
                            return "Pokazuje wydarzenia w układzie tygodnia roboczego.";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Caption_WorkingElsewhere:
                            return "Working Elsewhere";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_CellsAutoHeight:
                            return "Pozwól na automatyczne ustalanie rozmiaru komórki, tak by mogła ona pomieścić wydarzenie, które zawiera.";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_Reminder:
                            return "Wskaż kiedy powinno pojawić się przypomnienie o danym wydarzeniu";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_SnapToCells:
                            return "Wskazuje spsób przyciągania terminu wydarzenia do linii komórki, w której wyświetlane jest dane wydarzenie.";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_CompressWeekend:
                            return "Pokazuj sobotę i niedzielę w tej samej kolumnie.";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_DeleteAppointment:
                            return "Usuń zaznaczone wydarzenie(a).";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_DeleteOccurrence:
                            return "Usuń to wystąpienie.";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_DeleteSeries:
                            return "Usuń serie.";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_GotoToday:
                            return "Przełącza datę pokazywaną w danym widoku na dzisiejszą.";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_LabelAs:
                            return "Zmień etykietę wskazanego wydarzenia.";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_NavigateBackward:
                            return "Przejdź do poprzedniego okresu.";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_NavigateForward:
                            return "Przejdź do następnego okresu.";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_NewAppointment:
                            return "Utwórz nowe wydarzenie.";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_NewRecurringAppointment:
                            return "Utwórz nowe wydarzenie cykliczne.";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_OpenAppointment:
                            return "Otwórz wybrane wydarzenie.";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_OpenOccurrence:
                            return "Otwórz to wystąpienie.";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_OpenSchedule:
                            return "Importuj terminarz z pliku(.ics)";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_OpenSeries:
                            return "Otwórz wszystkie wystąpienia tego wydarzenia.";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_Print:
                            return "Wyślij terminarz na drukarkę bez wprowadzania zmian.";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_PageSetup:
                            return "Dostosuj wygląd strony i inne ustawienia drukarki..";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_PrintPreview:
                            return "Wyświetl podgląd i wprowadzaj zmiany na stronach przed wydrukiem.";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_SaveSchedule:
                            return "Zapisz terminarz do pliku(.ics).";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_ShowTimeAs:
                            return "Zmień status wskazanego wydarzenia.";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_ShowWorkTimeOnly:
                            // The working hours named in this sentence are fixed text. They are
                            // not read from any setting, so the description shows these hours
                            // whatever work time the scheduler is given.
                            return "W kalendarzu pokazuj tylko godziny robocze (od 9 - tej do 17 - tej)";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_SplitAppointment:
                            return "Podziel wydarzenie";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_SwitchTimeScale:
                            return "Zmień skalę czasu.";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_ToggleRecurrence:
                            return "Uczyń wydarzenie wydarzeniem cyklicznym lub edytuj ustawienia cykliczności. ";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_ZoomIn:
                            return "Pokaż więcej szczegółów.";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_ZoomOut:
                            return "Pokaż mniej szczegółów.";
                        // Status labels for end, reminder and start times. Each ends with a colon
                        // and contains no placeholder, so no time value is part of the returned
                        // text.
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Status_ToTime_Time:
                            return "End:";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Status_ReminderTime_Time:
                            return "Przypomnienie:";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Status_FromTime_Time:
                            return "Start:";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_10Minutes:
                            return "10 & minut";
                        // The ampersand picks the access key from the first character after it,
                        // here the digit 1. The other minute commands nearby follow the same rule
                        // with their own leading digit.
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_15Minutes:
                            return "&15 minut";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_30Minutes:
                            return "&30 minut";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_5Minutes:
                            return "&5 minut";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_60Minutes:
                            return "6 & 0 minut";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_6Minutes:
                            return "&6 minut";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_LabelAnniversary:
                            return "&Rocznica";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_LabelBirthday:
                            return "&Urodziny";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_LabelBusiness:
                            return "B&iznes";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_LabelImportant:
                            return "&Ważne";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_LabelMustAttend:
                            return "Wymagana o&becność";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_LabelNeedsPreparation:
                            return "Wymaga przy&gotowania";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_LabelNone:
                            return "&Brak";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_LabelPersonal:
                            return "&Osobiście";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_LabelPhoneCall:
                            return "&Telefon";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_LabelTravelRequired:
                            return "Wymagana &podróż";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_LabelVacation:
                            return "&Nieobecność";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_Busy:
                            return "&Zajęty";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_CellsAutoHeight:
                            return "Autodopasowanie";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_Reminder:
                            return "Przypomnienie";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_SnapToCells:
                            return "Przyciągnij do granic komórki";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_TimeScaleWidth:
                            return "Szerokość skali czasu";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_CompressWeekend:
                            return "Weekend w jednej kolumnie";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_DeleteAppointment:
                            return "&Usuń";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_DeleteOccurrence:
                            return "Usuń wystąpienie";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_DeleteSeries:
                            return "Usuń całą serię";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_EditSeries:
                            return "&Edytuj serie";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_Free:
                            return "Wol&ny";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_GotoDate:
                            return "&Idź do daty...";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_GotoToday:
                            return "Idź do &dzisiaj";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_LabelAs:
                            return "Ozna&cz jako";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_NavigateBackward:
                            return "Pokaż poprzedni";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_NavigateForward:
                            return "Pokaż następny";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_NewAllDayEvent:
                            return "Nowe wydarzenie &całodzienne";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_NewAppointment:
                            return "Nowe &spotkanie";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_NewRecurringAppointment:
                            return "Nowe spotkanie c&ykliczne";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_NewRecurringEvent:
                            return "Nowe wydarzenie cy&kliczne";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_OpenAppointment:
                            return "&Otwórz";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_OpenOccurrence:
                            return "Otwórz wystąpienie";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_OpenSchedule:
                            return "Otwórz";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_OpenSeries:
                            return "Otwórz serię";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_OutOfOffice:
                            return "Poza &biurem";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_Print:
                            return "Szybki wydruk";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_PageSetup:
                            return "Ustawienia & strony";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_PrintPreview:
                            return "&Podgląd wydruku";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_RestoreOccurrence:
                            return "&Przywróć ustawienia standardowe";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_SaveSchedule:
                            return "Zapisz";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_ShowTimeAs:
                            return "Pokaż czas &jako";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_ShowWorkTimeOnly:
                            return "Godziny robocze";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_SwitchToDayView:
                            return "Widok &dzienny";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_SwitchToGanttView:
                            return "&Widok Gantta";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_GroupByDate:
                            return "&Grupuj po dacie";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_GroupByNone:
                            return "&Wyłącz grupowanie";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_GroupByResource:
                            return "&Grupuj wg zasobu";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_SwitchToMonthView:
                            return "Widok &miesięczny";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_SwitchToTimelineView:
                            return "Widok &osi czasu";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_SwitchToWeekView:
                            return "Widok &tygodniowy";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_SwitchToWorkWeekView:
                            return "Widok tygodnia &roboczego";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_SwitchViewMenu:
                            return "Zmień widok na";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_Tentative:
                            return "&Orientacyjny";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_TimeScaleCaptionsMenu:
                            return "&Nagłówki skali czasu";
                        // Time-scale menu items return single words with the access key on their
                        // first letter. The TimeScaleDisplayName_ ids below return the same words
                        // without the ampersand.
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_TimeScaleDay:
                            return "&Dzień";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_TimeScaleHour:
                            return "&Godzina";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_TimeScaleMonth:
                            return "&Miesiąc";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_TimeScaleQuarter:
                            return "&Kwartał";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_TimeScaleWeek:
                            return "&Tydzień";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_TimeScaleYear:
                            return "&Rok";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_TimeScalesMenu:
                            return "&Skale czasu";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_ToggleRecurrence:
                            return "Rekurencja";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_ZoomIn:
                            return "Powiększ";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_ZoomOut:
                            return "Pomniejsz";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Msg_InvalidRecurrencePattern:
                            return "W celu stworzenia powtórzeń, należy ustawić datę i rodzaj serii!";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Msg_MissingMappingMember:
                            // The placeholders are out of order: {1} appears first in the sentence
                            // and {0} second. Indexes refer to argument positions, not to their
                            // order in the text, so the arguments A and B give "Brakuje B wpisu z
                            // A obszaru."
                            return "Brakuje {1} wpisu z {0} obszaru.";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Msg_MissingRequiredMapping:
                            // The single quotes around {0} are ordinary characters in composite
                            // formatting, so the argument appears quoted; an argument Start gives
                            // 'Start' inside the sentence.
                            return "Wymagane mapowania dla własności '{0}' nie są ustawione.";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.TimeScaleDisplayName_Day:
                            return "Dzień";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.TimeScaleDisplayName_Hour:
                            return "Godzina";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.TimeScaleDisplayName_Month:
                            return "Miesiąc";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.TimeScaleDisplayName_Quarter:
                            return "Kwartał";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.TimeScaleDisplayName_Week:
                            return "Tydzień";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.TimeScaleDisplayName_Year:
                            return "Rok";
                        // Long view names (ViewDisplayName_) and short ones
                        // (ViewShortDisplayName_) are separate ids. The same view can therefore
                        // show different text depending on which id the control requests.
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.ViewDisplayName_Day:
                            return "Kalendarz dzienny";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.ViewDisplayName_FullWeek:
                            return "Full Week Calendar";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.ViewDisplayName_Gantt:
                            return "Widok Gantt'a";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.ViewDisplayName_Month:
                            return "Kalendarz miesięczny";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.ViewDisplayName_Timeline:
                            return "Kalendarz osi czasu";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.ViewDisplayName_Week:
                            return "Kalendarz tygodniowy";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.ViewDisplayName_WorkDays:
                            return "Kalendarz tygodniowy dni roboczych";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.ViewShortDisplayName_Agenda:
                            return "Agenda";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.ViewShortDisplayName_Day:
                            return "Dzień";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.ViewShortDisplayName_Gantt:
                            return "Wykres Gantta";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.ViewShortDisplayName_Month:
                            return "Miesiąc";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.ViewShortDisplayName_Timeline:
                            return "Oś czasu";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.ViewShortDisplayName_Week:
                            return "Tydzień";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.ViewShortDisplayName_WorkDays:
                            return "Tydzień roboczy";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_WorkingElsewhere:
                            return "Prace pozostałe";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_SwitchToFullWeekView:
                            return "Widok &pełnego tygodnia";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.ViewShortDisplayName_FullWeek:
                            return "Pełny tydzień";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.ViewDisplayName_Agenda:
                            return "Kalendarz egendy";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_SwitchToAgendaView:
                            return "Widok agendy";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Time_PromoText:
                            // Returns a custom date-time pattern rather than display text. dddd is
                            // the full weekday name, dd the two-digit day and MMMM the full month
                            // name, with both names taken from the formatting culture. The comma
                            // and space are copied literally.
                            return "dddd, dd MMMM";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.DescCmd_ChangeTimelineScaleWidth:
                            return "Ustal szerokość kolumny w pixelach do skali.";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Caption_Always:
                            return "Zawsze";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Caption_Auto:
                            return "Automatycznie";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Caption_Disabled:
                            return "Wyłączony";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Caption_Never:
                            return "Nigdy";
                        // Duration words and abbreviations. Singular, plural and one-letter forms
                        // are separate ids, each returned independently; the one-letter forms,
                        // such as h for hours, are the shortest.
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Abbr_Day:
                            return "dzień";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Abbr_Days:
                            return "dni";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Abbr_DaysShort:
                            return "d";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Abbr_Hour:
                            return "godzina";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Abbr_Hours:
                            return "godziny";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Abbr_HoursShort:
                            return "h";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Abbr_Minute:
                            return "minuta";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Abbr_Minutes:
                            return "minuty";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Abbr_MinutesShort1:
                            return "m";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Abbr_MinutesShort2:
                            return "min";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Abbr_Month:
                            return "miesiąc";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Abbr_Months:
                            return "miesiące";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Abbr_Week:
                            return "tydzień";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Abbr_Weeks:
                            return "tygodnie";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Abbr_WeeksShort:
                            return "w";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Abbr_Year:
                            return "rok";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Abbr_Years:
                            return "lat";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Caption_ReadOnly:
                            return "[tylko do odczytu]";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Caption_TodayButton:
                            return "Dzisiaj";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.MenuCmd_SwitchToYearView:
                            return "&Widok roczny";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Status_ExistChanges:
                            return "Zapisać zmiany ?";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.ViewDisplayName_Year:
                            return "Kalendaż roczny";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.ViewShortDisplayName_Year:
                            return "Rok";
                        case DevExpress.XtraScheduler.Localization.SchedulerStringId.Caption_ShowTimeAs:
                            return "Pokaż czas jako:";

                        // Scheduler ids not listed reach the fallback and are logged on every
                        // request.
                        default:
                            break;
                    }
                }
                else if (idType == typeof(DevExpress.XtraTreeList.Localization.TreeListStringId))
                {
                    // Tree list ids: only the find-panel prompt is translated. Every other tree
                    // list id goes to the fallback and is logged.
                    switch ((DevExpress.XtraTreeList.Localization.TreeListStringId)(object)id)
                    {
                        //dla TreeList
                        case DevExpress.XtraTreeList.Localization.TreeListStringId.FindNullPrompt:
                            return "Wprowadź tekst do wyszukania...";
                        default:
                            break;
                    }
                }
                else if (idType == typeof(DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId))
                {
                    // PDF viewer ids: captions and tooltips for the find, open, print, save,
                    // page-number and zoom controls, plus the side-panel group captions.
                    switch ((DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId)(object)id)
                    {
                        //pdfViewer
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.ControlName:
                            return "Przeglądarka PDF";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.FindButtonCaption:
                            return "Szukaj";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.FindButtonToolTipText:
                            return "Szukaj tekstu";

                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.FindNextButtonCaption:
                            return "Nestępna";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.FindNextButtonToolTipText:
                            return "POkaż kolejną stronę.";

                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.OpenButtonPromptCaption:
                            return "Otwórz";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.OpenButtonPromptToolTipText:
                            return "Otwórz plik PDF.";

                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.FindPreviousButtonCaption:
                            return "Poprzednia";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.FindPreviousButtonToolTipText:
                            return "Pokaż poprzednią stronę.";

                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.PrintButtonCaption:
                            return "Drukuj";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.PrintButtonToolTipText:
                            return "Drukuj plik.";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.SaveButtonPromptCaption:
                            return "Zapisz jako";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.SaveButtonPromptText:
                            return "Zapisz plik PDF";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.ZoomComboActualSize:
                            return "Aktualny rozmiar";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.ZoomComboFitPage:
                            return "Dopasój do widoczności";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.ZoomComboFitWidth:
                            return "Dopasój do szerokości";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.ZoomComboPageLevel:
                            return "Powiększ do poziomustrony";

                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.PageNoEditorCaption:
                            return "Numer strony";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.PageNoEditorToolTipText:
                            return "Zmień numer strony i przełącz na nią";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.PageNoTextPagesOfPattern:
                            // The leading space is part of the returned text, so it stays between
                            // this text and whatever precedes it. The argument 12 gives " z 12".
                            return " z {0}";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.ZoomLevelCaption:
                            return "Powiększenie";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.ZoomLevelDropDownToolTipText:
                            return "Zmień powiekszenie";
                        // Zoom percentages are fixed captions with a space before the percent
                        // sign. They contain no placeholder, so the number shown is the literal
                        // one, not a formatted zoom value.
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.ZoomPercent100:
                            return "100 %";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.ZoomPercent10:
                            return "10 %";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.ZoomPercent125:
                            return "125 %";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.ZoomPercent150:
                            return "150 %";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.ZoomPercent200:
                            return "200 %";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.ZoomPercent25:
                            return "25 %";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.ZoomPercent400:
                            return "400 %";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.ZoomPercent500:
                            return "500 %";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.ZoomPercent50:
                            return "50 %";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.ZoomPercent75:
                            return "75 %";


                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.ZoomInButtonCaption:
                            return "Powiększ";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.ZoomInButtonInformation:
                            return "Powiększ dokument PDF";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.ZoomInShortcutToolTipText:
                            // Shortcut hints are returned with their parentheses, and the key
                            // names inside them are left in English.
                            return "(Ctrl + Plus)";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.ZoomOutButtonCaption:
                            return "Pomniejsz";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.ZoomOutButtonInformation:
                            return "Pomniejsz aby zobaczyć więcej.";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.ZoomOutShortcutToolTipText:
                            return "(Ctrl + Minus)";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.DocumentPropertiesGroupCaption:
                            return "Załączniki";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.DocumentPropertiesGroupNavigationCaption:
                            return "Zakładki";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.DocumentPropertiesGroupPageCaption:
                            return "Miniatórki strony";
                        case DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId.DocumentPropertiesGroupCommentsCaption:
                            return "Komantarz";
                        default:
                            break;
                    }
                }
                else if (idType == typeof(DevExpress.Pdf.Localization.PdfCoreStringId))
                {
                    // Core PDF ids: the message for an input not recognised as PDF, line-markup
                    // captions and the note caption. This switch has no default label, but an
                    // unlisted id simply matches no case and leaves the switch. That is the same
                    // as the empty defaults elsewhere: control reaches the fallback below.
                    switch ((DevExpress.Pdf.Localization.PdfCoreStringId)(object)id)
                    {
                        //pdfViewer
                        case DevExpress.Pdf.Localization.PdfCoreStringId.SourceFileNoPDFData:
                            return "Plik wejściowy nie jest rozpoznany jako PDF.";
                        case DevExpress.Pdf.Localization.PdfCoreStringId.DrawLine_StrikeOut:
                            return "Przekreśl";
                        case DevExpress.Pdf.Localization.PdfCoreStringId.DrawLine_Squiggly:
                            return "Wykreśl";
                        case DevExpress.Pdf.Localization.PdfCoreStringId.DrawLine_Underline:
                            return "Podkreśl";
                        case DevExpress.Pdf.Localization.PdfCoreStringId.AnnotationProperty_Note:
                            return "Notatka";
                    }
                }

            }
            // Fallback for every id that returned nothing above. When a previous localizer was
            // supplied, it is asked and its answer is used as-is, whether null, empty or not. Only
            // when none was supplied does the base XtraLocalizer<T> lookup answer. Because
            // PopulateStringTable adds nothing, that base lookup sees no entries from this class.
            str = (this.oldLocalizer != null) ? this.oldLocalizer.GetLocalizedString(id) : base.GetLocalizedString(id);

            // Logs each miss at INFO level on every call. Results are not cached, so an id
            // requested repeatedly is logged each time. The message joins the id's full type name,
            // a dot, the enum member name (or its number if the value has no name) and the
            // fallback text. A null fallback result is concatenated as an empty string, so the log
            // call does not fail on it.
            FENLETEC.Classes.SimpleLogger.Logger.Log(FENLETEC.Classes.SimpleLogger.Logger.Level.INFO, "Brak tłumaczenia " + id.GetType().ToString() + "." + id.ToString() + " Jest: " + str);

            // Returns the fallback text unchanged; logging only reads it.
            return str;


        }

    }

}
