// Stand-in for Syncfusion DataGridPdfExportingController: turns an SfDataGrid's columns and shown rows (with group captions) into a PdfGrid, asking the caller for the page header and footer.
using System;
using System.Collections.Generic;
using System.Linq;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Grid;

namespace Syncfusion.SfDataGrid.XForms.Exporting
{
    public delegate void PdfHeaderFooterEventHandler(object sender, PdfHeaderFooterEventArgs e);

    public class PdfHeaderFooterEventArgs : EventArgs
    {
        public PdfPage PdfPage { get; set; }
        public PdfDocumentTemplate PdfDocumentTemplate { get; set; }
    }

    public class DataGridCellPdfExportingEventArgs : EventArgs
    {
        public object CellValue { get; set; }
        public PdfGridCell PdfGridCell { get; set; }
    }

    public class DataGridPdfExportOption
    {
        public bool FitAllColumnsInOnePage { get; set; }
        public bool ExportAllPages { get; set; }
        public bool AutoFitRowHeight { get; set; }
        public bool ExportColumnWidth { get; set; }
        public bool ExportGroups { get; set; }
        public bool ExportGroupSummary { get; set; }
        public bool ExportHeader { get; set; }
        public bool ExportStackedHeaders { get; set; }
    }

    public class DataGridPdfExportingController
    {
        public event PdfHeaderFooterEventHandler HeaderAndFooterExporting;

        /// <summary>
        /// Only FitAllColumnsInOnePage, ExportHeader, ExportColumnWidth and ExportGroups are read
        /// here, and no per-cell event is raised, so DataGridCellPdfExportingEventArgs is never
        /// used, unlike Syncfusion's controller, which raises CellExporting for each cell.
        /// </summary>
        public PdfGrid ExportToPdfGrid(SfDataGrid grid, IList<object> view, DataGridPdfExportOption option, PdfDocument document)
        {
            HeaderAndFooterExporting?.Invoke(this, new PdfHeaderFooterEventArgs
            {
                PdfPage = document.Pages.LastOrDefault() ?? document.Pages.Add(),
                PdfDocumentTemplate = document.Template
            });
            var pdfGrid = new PdfGrid { FitToPage = option.FitAllColumnsInOnePage };
            foreach (var column in grid.Columns)
            {
                pdfGrid.Headers.Add(option.ExportHeader ? column.HeaderText : "");
                pdfGrid.Widths.Add(option.ExportColumnWidth && !double.IsNaN(column.Width) ? column.Width : 100);
            }
            string lastKey = null;
            foreach (var row in view)
            {
                var key = grid.GetGroupKey(row);
                if (option.ExportGroups && key != null && key != lastKey)
                    pdfGrid.Rows.Add(new[] { key });
                lastKey = key;
                pdfGrid.Rows.Add(grid.Columns.Select(c => c.GetText(row)).ToArray());
            }
            return pdfGrid;
        }
    }
}
