/*
 * Writes a temporary XML file, shows the form on it for formType 100 and 101, and checks that the
 * chart gets values written with either decimal mark, the hidden X axis and the line setting.
 */
using System;
using System.IO;
using System.Threading;
using Xunit;
using ZedGraph;
using su_net_vw;

public class Form1Tests
{
    // Program's start, on a file with both decimal marks and a hidden X axis.
    [Theory]
    [InlineData(100)]
    [InlineData(101)]
    public void ShowsTheFile(Int32 code)
    {
        String file = Path.GetTempFileName();
        File.WriteAllText(file, "<c><Opacity>0,5</Opacity><AxisX_visible>false</AxisX_visible><AxisY_visible>true</AxisY_visible>"
            + "<y_min>-1</y_min><y_max>7.5</y_max><point x=\"2,5\" y=\"3.25\"/></c>");
        Form1 form = new Form1();
        form.xmlFile = file;
        form.decimalCharacter = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        form.formType = code;
        form.Show();
        GraphPane pane = ((ZedGraphControl)form.Controls[0]).GraphPane;
        LineItem curve = (LineItem)pane.CurveList[0];
        // Form opacity is not stored exactly, so the check uses two-digit precision.
        Assert.Equal(0.5, form.Opacity, 2);
        Assert.False(pane.XAxis.IsVisible);
        Assert.Equal(7.5, pane.YAxis.Scale.Max);
        Assert.Equal(2.5, curve.Points[0].X);
        Assert.Equal(code == 100, curve.Line.IsVisible);
    }
}
