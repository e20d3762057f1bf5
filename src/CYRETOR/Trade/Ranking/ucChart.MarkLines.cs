/*
 * Adds horizontal marker lines to the y axes of the day and minute ChartDirector charts, with one
 * helper per line kind and chart. Each helper follows the same steps: it adds a mark at the given
 * value in a color field, sets its width from a thickness field, offsets and right-aligns its
 * label, and draws it beneath the data. The chart objects and settings come from the rest of the
 * class, so they must be set up before any helper runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ChartDirector;
using DevExpress.Utils.Drawing.Helpers;
using DevExpress.XtraBars.ToolbarForm;
using Pen = System.Drawing.Pen;


namespace CYRETOR.Trade.Ranking
{
    public partial class ucChart : DevExpress.XtraEditors.XtraUserControl
    {
        private void AddMarkLineMsDay(Double value)
        {

            // The label uses the "#,#" format, so 12500 shows as "12,500", while a value of 0
            // gives an empty label.
            Mark mark = mainChartDay.yAxis().addMark(value, intColorLineMs, value.ToString("#,#"));
            mark.setLineWidth(intMarkTickNessMsLine);
            // Shifts the label 2 pixels left and 7 pixels up from its default place, so it sits
            // just above the line.
            mark.setPos(-2, -7);
            mark.setAlignment(Chart.Right);
            mark.setDrawOnTop(false);
        }
        private void AddMarkLineMdDay(Double value)
        {
            Mark mark = mainChartDay.yAxis().addMark(value, intColorLineMd, value.ToString("#,#"));
            mark.setLineWidth(intMarkTickNessMdLine);
            mark.setPos(-2, -7);
            mark.setAlignment(Chart.Right);
            mark.setDrawOnTop(false);

        }
        private void AddMarkSangDay(Double value)
        {
            Mark mark = mainChartDay.yAxis().addMark(value, intColorSang, value.ToString("#,#"));
            mark.setLineWidth(intMarkTickNessSang);
            mark.setPos(-2, -7);
            mark.setAlignment(Chart.Right);
            mark.setDrawOnTop(false);

        }
        private void AddMarkLineMsMinute(Double value)
        {
            // Minute helpers match the day ones but target mainChartMinute.
            Mark mark = mainChartMinute.yAxis().addMark(value, intColorLineMs, value.ToString("#,#"));
            mark.setLineWidth(intMarkTickNessMsLine);
            mark.setPos(-2, -7);
            mark.setAlignment(Chart.Right);
            mark.setDrawOnTop(false);
        }
        private void AddMarkLineMdMinute(Double value)
        {
            Mark mark = mainChartMinute.yAxis().addMark(value, intColorLineMd, value.ToString("#,#"));
            mark.setLineWidth(intMarkTickNessMdLine);
            mark.setPos(-2, -7);
            mark.setAlignment(Chart.Right);
            mark.setDrawOnTop(false);

        }
        private void AddMarkSangMinute(Double value)
        {
            Mark mark = mainChartMinute.yAxis().addMark(value, intColorSang, value.ToString("#,#"));
            mark.setLineWidth(intMarkTickNessSang);
            mark.setPos(-2, -7);
            mark.setAlignment(Chart.Right);
            mark.setDrawOnTop(false);

        }
    }
}
