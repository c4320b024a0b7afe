/*
 * Adds a "check all" toggle to a DevExpress GridView column header. gridViewCheckBox has a
 * mouse-event signature. It hit-tests the click, finds the header's position in the view info and
 * checks whether the point lies on a glyph element. If it does, it flips the column's state and
 * writes the new boolean into every data row through CheckAll. The column's Tag holds that state
 * (0 or 1), and ImageIndex mirrors it for the header image.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Windows.Forms;

namespace APCONTA_.Utils.RI
{
    public class CheckBoxAll
    {
        /// <summary>
        /// Matches the column by reference against the laid-out header infos and returns its
        /// position. It returns -1 when the column is not currently laid out.
        /// </summary>
        public int GetColumnIndex(GridViewInfo info, GridColumn column)
        {
            for (int i = 0; i < info.ColumnsInfo.Count; i++)
            {
                if (info.ColumnsInfo[i].Column == column)
                    return i;
            }

            return -1;
        }

        /// <summary>
        /// BeginDataUpdate/EndDataUpdate batch the writes so the grid refreshes once rather than
        /// once per row. Handles 0 to DataRowCount-1 are the data rows, so group rows are not
        /// written.
        /// </summary>
        public void CheckAll(GridView view, GridColumn column, bool val)
        {
            view.BeginDataUpdate();
            for (int i = 0; i < view.DataRowCount; i++)
            {
                view.SetRowCellValue(i, column, val);
            }
            view.EndDataUpdate();
        }

        public void gridViewCheckBox(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;

            GridHitInfo hi = view.CalcHitInfo(e.X, e.Y);

            // Clicks on cells, row indicators or empty space fall through with no effect.
            if (hi.InColumn)
            {
                var vi = (view.GetViewInfo() as GridViewInfo);
                var index = GetColumnIndex(vi, hi.Column);

                for (int i = 0; i < ((HeaderObjectInfoArgs)vi.ColumnsInfo[index]).InnerElements.Count; i++)
                {
                    if (((HeaderObjectInfoArgs)vi.ColumnsInfo[index]).InnerElements[i].ElementInfo is GlyphElementInfoArgs)
                    {
                        if (((GraphicsInfoArgs)((HeaderObjectInfoArgs)vi.ColumnsInfo[index]).InnerElements[i].ElementInfo).Bounds.Contains(e.X, e.Y))
                        {
                            // Convert.ToInt32 turns a null Tag into 0, so the first click on a
                            // fresh column checks every row and sets Tag to 1. The next click
                            // unchecks them all and sets Tag back to 0.
                            if (Convert.ToInt32(hi.Column.Tag) == 0)
                            {
                                hi.Column.ImageIndex = 1;
                                hi.Column.Tag = 1;
                                CheckAll(view, hi.Column, true);
                            }
                            else
                            {
                                hi.Column.ImageIndex = 0;
                                hi.Column.Tag = 0;

                                CheckAll(view, hi.Column, false);
                            }

                            // Marking the DevExpress mouse args as handled stops the grid's own
                            // header-click processing for this click.
                            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        }
                    }
                }
            }
        }
    }
}
