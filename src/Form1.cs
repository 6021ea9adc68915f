using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using ZedGraph;

namespace su_net_vw
{
    public class Form1 : Form
    {
        public String xmlFile;
        public String decimalCharacter;
        public Int32 formType;
        ZedGraphControl graph = new ZedGraphControl();

        public Form1()
        {
            graph.Dock = DockStyle.Fill;
            Controls.Add(graph);
            Load += Form1_Load;
        }

        // Reads a number written with either decimal mark.
        Double ToDouble(String text)
        {
            // Both '.' and ',' become decimalCharacter before parsing with the current culture, so
            // "7.5" with "," becomes "7,5".
            return Convert.ToDouble(text.Replace(".", decimalCharacter).Replace(",", decimalCharacter));
        }

        // Draws xmlFile's points with its settings.
        void Form1_Load(Object sender, EventArgs e)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(xmlFile);
            XmlElement root = doc.DocumentElement;
            FormParams p;
            // If an element is missing, the indexer returns null and InnerText throws.
            p.Opacity = ToDouble(root["Opacity"].InnerText);
            p.AxisX_visible = Convert.ToBoolean(root["AxisX_visible"].InnerText);
            p.AxisY_visible = Convert.ToBoolean(root["AxisY_visible"].InnerText);
            p.y_min = ToDouble(root["y_min"].InnerText);
            p.y_max = ToDouble(root["y_max"].InnerText);
            PointPairList points = new PointPairList();
            foreach (XmlElement point in root.GetElementsByTagName("point"))
            {
                points.Add(ToDouble(point.GetAttribute("x")), ToDouble(point.GetAttribute("y")));
            }
            Opacity = p.Opacity;
            GraphPane pane = graph.GraphPane;
            pane.XAxis.IsVisible = p.AxisX_visible;
            pane.YAxis.IsVisible = p.AxisY_visible;
            pane.YAxis.Scale.Min = p.y_min;
            pane.YAxis.Scale.Max = p.y_max;
            // 101 shows the points without a line.
            LineItem curve = pane.AddCurve("", points, Color.Blue, SymbolType.Circle);
            // Only formType 100 draws the connecting line; any other value leaves just the
            // symbols.
            curve.Line.IsVisible = formType == 100;
            graph.AxisChange();
        }
    }
}
