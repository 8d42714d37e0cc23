/*
 * Replaces the active DevExpress localizers with PlAnyLocalizer wrappers, each built around the
 * localizer it replaces. Init goes through a fixed set of localizer properties, passes each
 * current value to AddXtraLocalizerT and stores the result back. AddXtraLocalizerT takes the
 * string-id enum from the localizer's generic base class and creates a PlAnyLocalizer for that
 * enum. A localizer that already reads as a PlAnyLocalizer is handed back unchanged, so running a
 * property through again does not nest wrappers. AddXtraLocalizerT2 does a similar swap for one
 * member reached through a lambda, and every wrapper created is also kept in a static list.
 */
using System;
using System.Collections.Generic;
using DevExpress.Utils.Localization;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Resources;
using DevExpress.XtraBars.Docking;
using FENLETEC.Controls.Dex.Localizers;

namespace FENLETEC.Controls.Dex.Helpers {
    public static class LocalizerHelper {
        /// <summary>
        /// Static and only ever appended to, so every wrapper stays referenced for the life of the
        /// process, whichever Active property later replaces it.
        /// </summary>
        private static List<object> list = new List<object>();

        /// <summary>
        /// oldL must not be null, since its ToString() is called first. T is the declared type of
        /// the property being replaced, XtraLocalizer&lt;E&gt; in every call from Init, and the
        /// result is cast to it.
        /// </summary>
        public static T AddXtraLocalizerT<T>(T oldL) {
            // The guard matches text, not type: with the default Object.ToString() that text is
            // the full type name, so an object already wrapped as PlAnyLocalizer is returned as is
            // and nothing is added to the list.
            if (oldL.ToString().IndexOf("PlAnyLocalizer") > -1) {
                return oldL;
            }

            object l = null;
            Type type = oldL.GetType();
            // Climbs the base-type chain and stops at the first generic type or enum, never
            // looking past that first generic type. Example: for an object whose class derives
            // from XtraLocalizer<GridStringId>, the loop stops at that base class.
            while (type != null && !type.IsEnum && !type.IsGenericType) {
                type = type.BaseType;
            }
            // Only a generic type whose first argument is an enum gets wrapped. If the loop ran
            // off the top of the chain, or stopped at a generic type with a non-enum first
            // argument, the original localizer is returned. In the example, GridStringId is an
            // enum, so a PlAnyLocalizer<GridStringId> is built.
            if (type != null && type.IsGenericType && type.GetGenericArguments()[0].IsEnum) {
                type = type.GetGenericArguments()[0];
                // The old localizer is the single constructor argument, so the wrapper is created
                // around the instance it replaces; Activator throws if PlAnyLocalizer<E> has no
                // constructor that accepts it.
                l = Activator.CreateInstance(typeof(PlAnyLocalizer<>).MakeGenericType(type), oldL);
                list.Add(l);
                // The cast throws InvalidCastException unless PlAnyLocalizer<E> is assignable to
                // T; for the calls in Init that means it has to derive from XtraLocalizer<E>.
                return (T)l;
            }
            // Reached when no enum-typed generic base was found, so the property keeps its current
            // localizer.
            return oldL;
        }

        //Кастило: нижний кейс - класс, верблюжий кейс - метод\свойство|поле, 1) вытащили сеттер и геттер, 2) создали PlAny в сеттере, 3) сетнули обратно 
        public static void AddXtraLocalizerT2(System.Linq.Expressions.Expression<Func<object>> propertyLambda) {
            // Unlike AddXtraLocalizerT there is no already-wrapped check and no climb up the
            // chain: the enum comes from the direct base class of the value's type only.
            var val = Classes.Attributes.LambdaUtils.GetObject(propertyLambda);
            // A null value throws at GetType(); if the direct base class is not generic,
            // GetGenericArguments() returns an empty array and indexing it throws
            // IndexOutOfRangeException.
            Type type = val.GetType().BaseType.GetGenericArguments()[0];

            object l = Activator.CreateInstance(typeof(PlAnyLocalizer<>).MakeGenericType(type), val);
            Classes.Attributes.LambdaUtils.SetObject(propertyLambda, l);
            // Recorded only after the write-back, so a failure in SetObject leaves the wrapper out
            // of the list.
            list.Add(l);
        }

        /// <summary>
        /// Most sections assign the component's own Active property first and then the generic
        /// XtraLocalizer&lt;E&gt;.Active for the same enum E. The second call reads its property
        /// fresh, so if that property already returns the wrapper from the first line, the guard
        /// hands it back instead of wrapping it again.
        /// </summary>
        public static void Init() {
            #region PlAnyLocalizerInits
            //GridStringId XtraGrid
            DevExpress.XtraGrid.Localization.GridLocalizer.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraGrid.Localization.GridStringId>>(DevExpress.XtraGrid.Localization.GridLocalizer.Active);
            // Second half of the grid pair: the generic slot for GridStringId goes through the
            // same helper independently of GridLocalizer.Active above.
            DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraGrid.Localization.GridStringId>.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraGrid.Localization.GridStringId>>(DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraGrid.Localization.GridStringId>.Active);

            //XtraEditors StringId
            DevExpress.XtraEditors.Controls.Localizer.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraEditors.Controls.StringId>>(DevExpress.XtraEditors.Controls.Localizer.Active);

            //EnumStringID XtraGrid
            DevExpress.XtraGrid.Localization.LayoutViewEnumLocalizer.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraGrid.Localization.EnumStringID>>(DevExpress.XtraGrid.Localization.LayoutViewEnumLocalizer.Active);
            // EnumStringID pair: layout-view enum localizer first, then the generic slot for that
            // enum.
            DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraGrid.Localization.EnumStringID>.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraGrid.Localization.EnumStringID>>(DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraGrid.Localization.EnumStringID>.Active);

            //AccStringId Utils
            DevExpress.Accessibility.AccLocalizer.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.Accessibility.AccStringId>>(DevExpress.Accessibility.AccLocalizer.Active);
            // Accessibility strings: generic slot for AccStringId, after AccLocalizer.Active.
            DevExpress.Utils.Localization.XtraLocalizer<DevExpress.Accessibility.AccStringId>.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.Accessibility.AccStringId>>(DevExpress.Utils.Localization.XtraLocalizer<DevExpress.Accessibility.AccStringId>.Active);

            //PdfCoreStringId PDF
            DevExpress.Pdf.Localization.PdfCoreLocalizer.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.Pdf.Localization.PdfCoreStringId>>(DevExpress.Pdf.Localization.PdfCoreLocalizer.Active);
            // Both lines of this section assign PdfCoreLocalizer.Active; if the property returns
            // the wrapper just set, this pass is stopped by the ToString guard and the net result
            // is a single wrapper.
            DevExpress.Pdf.Localization.PdfCoreLocalizer.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.Pdf.Localization.PdfCoreStringId>>(DevExpress.Pdf.Localization.PdfCoreLocalizer.Active);


            //SparklineStringId XtraEditors
            DevExpress.Sparkline.Localization.SparklineLocalizer.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.Sparkline.Localization.SparklineStringId>>(DevExpress.Sparkline.Localization.SparklineLocalizer.Active);
            // Sparkline strings: the generic XtraLocalizer<SparklineStringId> slot, handled the
            // same way as the pairs above.
            DevExpress.Utils.Localization.XtraLocalizer<DevExpress.Sparkline.Localization.SparklineStringId>.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.Sparkline.Localization.SparklineStringId>>(DevExpress.Utils.Localization.XtraLocalizer<DevExpress.Sparkline.Localization.SparklineStringId>.Active);

            //DragDropLocalizerStringId Internal
            DevExpress.Utils.DragDrop.Internal.DragDropLocalizer.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.Utils.DragDrop.Internal.DragDropLocalizerStringId>>(DevExpress.Utils.DragDrop.Internal.DragDropLocalizer.Active);
            // Drag-and-drop strings from the library's Internal namespace; these are swapped like
            // the public ones, so they follow the same enum-base rule.
            DevExpress.Utils.Localization.XtraLocalizer<DevExpress.Utils.DragDrop.Internal.DragDropLocalizerStringId>.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.Utils.DragDrop.Internal.DragDropLocalizerStringId>>(DevExpress.Utils.Localization.XtraLocalizer<DevExpress.Utils.DragDrop.Internal.DragDropLocalizerStringId>.Active);


            //FilteringLocalizerStringId Internal
            DevExpress.Utils.Filtering.Internal.FilteringLocalizer.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.Utils.Filtering.Internal.FilteringLocalizerStringId>>(DevExpress.Utils.Filtering.Internal.FilteringLocalizer.Active);
            // Filtering strings: generic slot for FilteringLocalizerStringId.
            DevExpress.Utils.Localization.XtraLocalizer<DevExpress.Utils.Filtering.Internal.FilteringLocalizerStringId>.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.Utils.Filtering.Internal.FilteringLocalizerStringId>>(DevExpress.Utils.Localization.XtraLocalizer<DevExpress.Utils.Filtering.Internal.FilteringLocalizerStringId>.Active);

            //FilterUIElementStringId Internal
            DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizer.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId>>(DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizer.Active);
            // Filter UI element strings: generic slot for FilterUIElementLocalizerStringId.
            DevExpress.Utils.Localization.XtraLocalizer<DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId>.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId>>(DevExpress.Utils.Localization.XtraLocalizer<DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId>.Active);

            //UtilsUIStringId Utils
            DevExpress.Utils.UI.Localization.UtilsUILocalizer.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.Utils.UI.Localization.UtilsUIStringId>>(DevExpress.Utils.UI.Localization.UtilsUILocalizer.Active);
            // Utility UI strings: generic slot for UtilsUIStringId.
            DevExpress.Utils.Localization.XtraLocalizer<DevExpress.Utils.UI.Localization.UtilsUIStringId>.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.Utils.UI.Localization.UtilsUIStringId>>(DevExpress.Utils.Localization.XtraLocalizer<DevExpress.Utils.UI.Localization.UtilsUIStringId>.Active);

            //DockManagerStringId XtraBars
            DevExpress.XtraBars.Docking.DockManagerLocalizer.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraBars.Docking.DockManagerStringId>>(DevExpress.XtraBars.Docking.DockManagerLocalizer.Active);
            // Docking strings: generic slot for DockManagerStringId after
            // DockManagerLocalizer.Active.
            DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraBars.Docking.DockManagerStringId>.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraBars.Docking.DockManagerStringId>>(DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraBars.Docking.DockManagerStringId>.Active);

            //DocumentManagerStringId XtraBars
            DevExpress.XtraBars.Docking2010.DocumentManagerLocalizer.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraBars.Docking2010.DocumentManagerStringId>>(DevExpress.XtraBars.Docking2010.DocumentManagerLocalizer.Active);
            // Document manager strings: generic slot for DocumentManagerStringId.
            DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraBars.Docking2010.DocumentManagerStringId>.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraBars.Docking2010.DocumentManagerStringId>>(DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraBars.Docking2010.DocumentManagerStringId>.Active);

            //GridStringId XtraGrid
            DevExpress.XtraGrid.Localization.GridLocalizer.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraGrid.Localization.GridStringId>>(DevExpress.XtraGrid.Localization.GridLocalizer.Active);
            // Grid localizers were already handled at the start of Init. If they still return the
            // wrappers installed there, this pass writes the same objects back and adds nothing to
            // the list.
            DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraGrid.Localization.GridStringId>.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraGrid.Localization.GridStringId>>(DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraGrid.Localization.GridStringId>.Active);

            //EnumStringID XtraGrid
            DevExpress.XtraGrid.Localization.LayoutViewEnumLocalizer.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraGrid.Localization.EnumStringID>>(DevExpress.XtraGrid.Localization.LayoutViewEnumLocalizer.Active);
            // Same repeat for EnumStringID: an already wrapped value passes through unchanged.
            DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraGrid.Localization.EnumStringID>.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraGrid.Localization.EnumStringID>>(DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraGrid.Localization.EnumStringID>.Active);

            //LayoutStringId XtraLayout
            DevExpress.XtraLayout.Localization.LayoutLocalizer.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraLayout.Localization.LayoutStringId>>(DevExpress.XtraLayout.Localization.LayoutLocalizer.Active);
            // Both lines of this section assign LayoutLocalizer.Active. When the first line's
            // wrapper is read back, the guard keeps it as it is.
            DevExpress.XtraLayout.Localization.LayoutLocalizer.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraLayout.Localization.LayoutStringId>>(DevExpress.XtraLayout.Localization.LayoutLocalizer.Active);

            //NavBarStringId XtraNavBar
            DevExpress.XtraNavBar.NavBarLocalizer.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraNavBar.NavBarStringId>>(DevExpress.XtraNavBar.NavBarLocalizer.Active);
            // Navigation bar strings: generic slot for NavBarStringId.
            DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraNavBar.NavBarStringId>.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraNavBar.NavBarStringId>>(DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraNavBar.NavBarStringId>.Active);

            //XtraPdfViewerStringId XtraPdfViewer
            DevExpress.XtraPdfViewer.Localization.XtraPdfViewerLocalizer.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId>>(DevExpress.XtraPdfViewer.Localization.XtraPdfViewerLocalizer.Active);
            // Both lines assign XtraPdfViewerLocalizer.Active, so the second one reads back the
            // first line's result and can only reinstall it.
            DevExpress.XtraPdfViewer.Localization.XtraPdfViewerLocalizer.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraPdfViewer.Localization.XtraPdfViewerStringId>>(DevExpress.XtraPdfViewer.Localization.XtraPdfViewerLocalizer.Active);

            //PreviewStringId XtraPrinting
            DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraPrinting.Localization.PreviewStringId>>(DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active);
            // Print preview strings: generic slot for PreviewStringId after
            // PreviewLocalizer.Active.
            DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraPrinting.Localization.PreviewStringId>.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraPrinting.Localization.PreviewStringId>>(DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraPrinting.Localization.PreviewStringId>.Active);

            //StringId XtraEditors
            DevExpress.XtraEditors.Controls.Localizer.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraEditors.Controls.StringId>>(DevExpress.XtraEditors.Controls.Localizer.Active);

            //ReportStringId XtraReports
            DevExpress.XtraReports.Localization.ReportLocalizer.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraReports.Localization.ReportStringId>>(DevExpress.XtraReports.Localization.ReportLocalizer.Active);
            // Report strings: generic slot for ReportStringId.
            DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraReports.Localization.ReportStringId>.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraReports.Localization.ReportStringId>>(DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraReports.Localization.ReportStringId>.Active);

            //ReportBoxDesignerStringId XtraReports
            DevExpress.XtraReports.Wizards.Localization.ReportDesignerLocalizer.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraReports.Wizards.Localization.ReportBoxDesignerStringId>>(DevExpress.XtraReports.Wizards.Localization.ReportDesignerLocalizer.Active);
            // Report wizard designer strings: generic slot for ReportBoxDesignerStringId.
            DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraReports.Wizards.Localization.ReportBoxDesignerStringId>.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraReports.Wizards.Localization.ReportBoxDesignerStringId>>(DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraReports.Wizards.Localization.ReportBoxDesignerStringId>.Active);

            //ReportBoxDesignerStringId XtraReports
            DevExpress.XtraReports.Wizards.Localization.ReportDesignerLocalizer.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraReports.Wizards.Localization.ReportBoxDesignerStringId>>(DevExpress.XtraReports.Wizards.Localization.ReportDesignerLocalizer.Active);
            // Repeats the ReportBoxDesignerStringId pair just above; already wrapped values come
            // back unchanged.
            DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraReports.Wizards.Localization.ReportBoxDesignerStringId>.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraReports.Wizards.Localization.ReportBoxDesignerStringId>>(DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraReports.Wizards.Localization.ReportBoxDesignerStringId>.Active);

            //AccSchedulerStringId XtraScheduler
            DevExpress.XtraScheduler.Accessibility.AccSchedulerLocalizer.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraScheduler.Accessibility.AccSchedulerStringId>>(DevExpress.XtraScheduler.Accessibility.AccSchedulerLocalizer.Active);
            // Scheduler accessibility strings: generic slot for AccSchedulerStringId.
            DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraScheduler.Accessibility.AccSchedulerStringId>.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraScheduler.Accessibility.AccSchedulerStringId>>(DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraScheduler.Accessibility.AccSchedulerStringId>.Active);

            //SchedulerExtensionsStringId XtraScheduler
            DevExpress.XtraScheduler.Localization.SchedulerExtensionsLocalizer.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraScheduler.Localization.SchedulerExtensionsStringId>>(DevExpress.XtraScheduler.Localization.SchedulerExtensionsLocalizer.Active);
            // Scheduler extension strings: generic slot for SchedulerExtensionsStringId.
            DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraScheduler.Localization.SchedulerExtensionsStringId>.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraScheduler.Localization.SchedulerExtensionsStringId>>(DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraScheduler.Localization.SchedulerExtensionsStringId>.Active);

            //SchedulerStringId XtraScheduler
            DevExpress.XtraScheduler.Localization.SchedulerLocalizer.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraScheduler.Localization.SchedulerStringId>>(DevExpress.XtraScheduler.Localization.SchedulerLocalizer.Active);
            // Scheduler strings: generic slot for SchedulerStringId after
            // SchedulerLocalizer.Active.
            DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraScheduler.Localization.SchedulerStringId>.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraScheduler.Localization.SchedulerStringId>>(DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraScheduler.Localization.SchedulerStringId>.Active);

            //TreeListLocalizerStringId XtraTreeList
            DevExpress.XtraTreeList.Localization.TreeListLocalizer.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraTreeList.Localization.TreeListStringId>>(DevExpress.XtraTreeList.Localization.TreeListLocalizer.Active);
            // Tree list strings: the generic slot for TreeListStringId, the enum used in both
            // lines of this section.
            DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraTreeList.Localization.TreeListStringId>.Active = AddXtraLocalizerT<DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraTreeList.Localization.TreeListStringId>>(DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraTreeList.Localization.TreeListStringId>.Active);

            #endregion




        }
    }
}
