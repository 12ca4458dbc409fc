using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace LMMpro
{
	/// <summary>
	/// Resizable window showing its own copy of one graph of the graphs window: the same axis
	/// titles, points, fitted lines and pane Tag, each curve drawn with its entry of the style
	/// array. Zooming or closing the copy leaves the graphs window as it was.
	/// </summary>
	public class LMM_EnlargeGraph : Form
	{
		private System.ComponentModel.IContainer components;
		private ZedGraph.ZedGraphControl Graph;
		private string fileName;
		private int graphNumber;

		public string FileName
		{
			get { return fileName; }
			set { fileName = value; }
		}

		public int GraphNumber
		{
			get { return graphNumber; }
			set { graphNumber = value; }
		}

		public LMM_EnlargeGraph(ZedGraphControl source, LMM_Point[] style)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Clone is a deep copy of the pane: titles, Tag, axes and every curve's points
			Graph.GraphPane = source.GraphPane.Clone();
			for (int i = 0; i < Graph.GraphPane.CurveList.Count && i < style.Length; i++)
			{
				LineItem curve = (LineItem)Graph.GraphPane.CurveList[i];
				curve.Symbol.IsVisible = style[i].SymbolIsVisible;
				curve.Line.IsVisible = style[i].LineIsVisible;
				curve.Line.Color = style[i].Color;
				curve.Symbol.Border.Color = style[i].Color;
				curve.Line.Width = style[i].Bold ? 2 : 1;
				curve.Symbol.Fill = new Fill(style[i].Bold ? style[i].Color : Color.Transparent);
				curve.Symbol.Size = style[i].SymbolSize;
				SymbolType symbol;
				if (!Enum.TryParse(style[i].SymbolStyle, out symbol))
					symbol = SymbolType.Square;
				curve.Symbol.Type = symbol;
			}
			Graph.IsShowPointValues = true;
			Graph.AxisChange();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Graph = new ZedGraph.ZedGraphControl();
			this.SuspendLayout();
			// 
			// Graph
			// 
			this.Graph.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Graph.Name = "Graph";
			this.Graph.TabIndex = 0;
			// 
			// LMM_EnlargeGraph
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.Graph);
			this.Name = "LMM_EnlargeGraph";
			this.Text = "LMM_EnlargeGraph";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
