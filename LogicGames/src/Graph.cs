/*
 * Draws on WinForms panels: a training curve of percentages against iterations, either onto a
 * panel or into a PNG file, and stacks of crossed boxes that show heap sizes. DrawGraph and
 * ExportGraph share one mapping. The origin sits 40 px from the left and 30 px above the bottom,
 * and y from 0 to 100 rises to 20 px below the top. Both overwrite OX, OY, TopY and RightX on
 * every call, so values set from outside never reach the drawing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
namespace LogicGames
{
    class Graph
    {
        private int resetCounter = 0;
        private int ishodisteX;
        private int ishodisteY;
        private int topY;
        private int rightX;
        public int ResetCounter
        {
            get { return resetCounter; }
            set { resetCounter = value; }
        }
        public int OX
        {
            get { return ishodisteX; }
            set { ishodisteX = value; }
        }
        public int OY
        {
            get { return ishodisteY; }
            set { ishodisteY = value; }
        }
        public int TopY
        {
            get { return topY; }
            set { topY = value; }
        }
        public int RightX
        {
            get { return rightX; }
            set { rightX = value; }
        }
        /// <summary>
        /// Draws the labels and the polyline of GraphPointsA through CreateGraphics, over whatever
        /// the panel shows, and a repaint erases it. Points are in graph units: x is pixels right
        /// of the origin and y is a percent. Every exception is swallowed; with an empty point
        /// list, indexing the first point throws after the labels are drawn, so only the labels
        /// appear.
        /// </summary>
        public void DrawGraph(Panel DrawingPanel, List<Point> GraphPointsA,int Iterations, bool stopable)
        {
            if (stopable)
            {//crtanje grafa---------------------------------------------------------------------
                // A skipped call raises the counter by two, so calls bring it to 2, 4 … 20 and
                // return. The eleventh call lifts it to 21, resets it and draws. Stoppable calls
                // thus draw once in eleven, while non-stoppable calls always draw and leave the
                // counter alone.
                resetCounter++;
                if (resetCounter < 20)
                {
                    resetCounter++;
                    return;
                }
                resetCounter = 0;
            }
            Graphics g = DrawingPanel.CreateGraphics();
            Pen p = new Pen(Color.Yellow, 2.5f);
            try
            {
                OX = 40;
                OY = DrawingPanel.Height - 30;
                rightX = DrawingPanel.Width - 20;
                topY = 20;
                List<Point> temporaryGraphPoints = new List<Point>();
                // Pixels per percent. With a panel 330 px high, OY is 300 and tmp is 2.8, so 50 %
                // is drawn at y = 300 - 140 = 160 and 100 % lands on topY.
                double tmp = 0.01 * (OY - topY);
                foreach (Point tp in GraphPointsA)
                    temporaryGraphPoints.Add(new Point(tp.X + OX, (int)(OY - tp.Y * tmp)));
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.CompositingMode = CompositingMode.SourceOver;
                g.CompositingQuality = CompositingQuality.HighQuality;
                // The ten labels are 50 px apart and read i * Iterations / 2000. With Training's x
                // scale this is the iteration count divided by 100.
                double tIterations = Iterations / 2000.0;
                Font font = new Font("Trebuchet MS", 9, FontStyle.Regular);
                Brush brush = Brushes.White;
                // Labels start at x = 77 and step 50 px to 527, each 8 px left of its tick
                // position OX - 5 + 50k.
                for (int i = 2, j = OX - 5 + 50; i <= 20; i += 2, j += 50)
                    g.DrawString((i * tIterations).ToString(), font, brush, new PointF(j - 8, OY + 5));
                font.Dispose();
                // The curve starts at the origin, and the points are joined in list order with no
                // sorting by x.
                g.DrawLine(p, new Point(OX, OY), temporaryGraphPoints[0]);
                for (int i = 0; i < temporaryGraphPoints.Count - 1; i++)
                    g.DrawLine(p, temporaryGraphPoints[i], temporaryGraphPoints[i + 1]);
            }
            catch (Exception)
            {
            }
            finally
            {
                g.Dispose();
                p.Dispose();
            }
        }
		
		/// <summary>
		/// Renders the same graph into a bitmap over the panel's background image and saves it as
		/// TrainingGraph.png in the current directory, replacing any file there. Coordinates come
		/// from the panel's size. The width and height parameters only size the bitmap, whose width
		/// is width plus 20. There is no catch, so an empty point list or a failed save throws to
		/// the caller.
		/// </summary>
		public void ExportGraph(int width, int height, List<Point> GraphPointsA, int Iterations, Panel GraphPanel)
        {
            Bitmap bmp = new Bitmap(width + 20, height);
			Graphics g = Graphics.FromImage(bmp);
            Pen p = new Pen(Color.Yellow, 2.5f);
			try
            {
				// With no background image, DrawImage throws; the error goes on to the caller and
				// no file is written.
				g.DrawImage(GraphPanel.BackgroundImage, new Point(0,0));
                OX = 40;
                OY = GraphPanel.Height - 30;
                rightX = GraphPanel.Width - 20;
                topY = 20;
                List<Point> temporaryGraphPoints = new List<Point>();
                double tmp = 0.01 * (OY - topY);
                foreach (Point tp in GraphPointsA)
                    temporaryGraphPoints.Add(new Point(tp.X + OX, (int)(OY - tp.Y * tmp)));
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.CompositingMode = CompositingMode.SourceOver;
                g.CompositingQuality = CompositingQuality.HighQuality;
                double tIterations = Iterations / 2000.0;
                Font font = new Font("Trebuchet MS", 9, FontStyle.Regular);
                Brush brush = Brushes.White;
                for (int i = 2, j = OX - 5 + 50; i <= 20; i += 2, j += 50)
                    g.DrawString((i * tIterations).ToString(), font, brush, new PointF(j - 8, OY + 5));
                font.Dispose();
                g.DrawLine(p, new Point(OX, OY), temporaryGraphPoints[0]);
                for (int i = 0; i < temporaryGraphPoints.Count - 1; i++)
                    g.DrawLine(p, temporaryGraphPoints[i], temporaryGraphPoints[i + 1]);
				// Saved only once the whole graph is drawn, so a failed drawing leaves any earlier
				// file in place.
				bmp.Save("TrainingGraph.png", ImageFormat.Png);
            }
            finally
            {
                bmp.Dispose();
                p.Dispose();
                g.Dispose();
            }
        }
        /// <summary>
        /// Clears the panel to wheat and draws heapSize crossed 45 by 20 px boxes in columns of 15,
        /// with full columns from x = 60 in 60 px steps and the rest in the next column. For
        /// heapSize 37, number is 2 and leftovers is 7, so x = 60 and x = 120 hold 15 boxes each
        /// and x = 180 holds 7. A size of zero or less leaves just the cleared panel.
        /// </summary>
        public static void DrawHeap(int heapSize, int heapCount, Panel panelSimulation)
        {
            Graphics g = panelSimulation.CreateGraphics();
            g.Clear(Color.Wheat);
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.CompositingMode = CompositingMode.SourceOver;
            g.CompositingQuality = CompositingQuality.HighQuality;
            int recWidth = 45;
            int recHeight = 20;
            int recBetweenDistanceWidth = 60;
            int number = heapSize / 15;
            int stackheight = 15;
            int leftovers = heapSize - stackheight * number;
            Pen blackPen = new Pen(System.Drawing.Color.Black, 2);
            for (int j = 1; j <= number; j++)
            {
                for (int i = 1; i <= stackheight; i++)
                {
                    int rx = j * recBetweenDistanceWidth;
                    // Row i sits i * 23 px above the bottom, so the lowest box ends 3 px above the
                    // panel edge (ry + 20 = Height - 3).
                    int ry = panelSimulation.Height - i * (recHeight + 3);
                    g.DrawRectangle(blackPen, rx, ry, recWidth, recHeight);
                    g.FillRectangle(Brushes.SeaGreen, rx, ry, recWidth, recHeight);
                    g.DrawLine(Pens.Black, new Point(rx, ry), new Point(rx + recWidth, ry + recHeight));
                    g.DrawLine(Pens.Black, new Point(rx + recWidth, ry), new Point(rx, ry + recHeight));
                }
            }
            for (int i = 1; i <= leftovers; i++)
            {
                int rx = (number + 1) * recBetweenDistanceWidth;
                int ry = panelSimulation.Height - i * (recHeight + 3);
                g.DrawRectangle(blackPen, rx, ry, recWidth, recHeight);
                g.FillRectangle(Brushes.SeaGreen, rx, ry, recWidth, recHeight);
                g.DrawLine(Pens.Black, new Point(rx + (recWidth), ry), new Point(rx, ry + recHeight));
                g.DrawLine(Pens.Black, new Point(rx, ry), new Point(rx + (recWidth), ry + recHeight));
                g.DrawLine(Pens.Black, new Point(rx + (recWidth), ry), new Point(rx, ry + recHeight));
            }
            blackPen.Dispose();
            g.Dispose();//obavezno
        }//DrawHeap
        /// <summary>
        /// Clears the panel and draws only leftAtHeap[0] and leftAtHeap[1], as columns of crossed
        /// 85 by 40 px boxes at x = 100 and x = 200, 43 px per row from the bottom. It then labels
        /// the columns 1 and 2 near the top. The array needs at least two entries.
        /// </summary>
        public static void DrawHeapNim(int[] leftAtHeap, Panel panelSimulation)
        {
            Graphics g = panelSimulation.CreateGraphics();
            g.Clear(Color.Wheat);
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.CompositingMode = CompositingMode.SourceOver;
            g.CompositingQuality = CompositingQuality.HighQuality;
            int recWidth = 85;
            int recHeight = 40;
            int recBetweenDistanceWidth = 100;
            Pen blackPen = new Pen(System.Drawing.Color.Black, 2);
            for (int hid = 1; hid <= 2; hid++)
            {
                for (int i = 1; i <= leftAtHeap[hid - 1]; i++)
                {
                    int rx = (hid) * recBetweenDistanceWidth;
                    int ry = panelSimulation.Height - i * (recHeight + 3);
                    g.DrawRectangle(blackPen, rx, ry, recWidth, recHeight);
                    g.FillRectangle(Brushes.SeaGreen, rx, ry, recWidth, recHeight);
                    g.DrawLine(Pens.Black, new Point(rx, ry), new Point(rx + recWidth, ry + recHeight));
                    g.DrawLine(Pens.Black, new Point(rx + recWidth, ry), new Point(rx, ry + recHeight));
                }   
            }
            Font sumas = new Font("Verdana", 22, FontStyle.Bold);
            g.DrawString("1", sumas, Brushes.Black, new Point(1*recBetweenDistanceWidth + 30, 20));
            g.DrawString("2", sumas, Brushes.Black, new Point(2 * recBetweenDistanceWidth + 30, 20));
            sumas.Dispose();
            blackPen.Dispose();
            g.Dispose();//obavezno
        }//DrawHeapNim
    }
}
