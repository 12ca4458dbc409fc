using System;
using System.Windows.Forms;
using ZedGraph;

namespace LMMpro
{
	/// <summary>
	/// Загрузка и отображение графиков
	/// </summary>
	public partial class LMM_ShowGraphs : Form
	{
        /// <summary>
        /// Возвращает наибольшее значение Gamma, указанное в файле
        /// </summary>
        double GetHighestGamma()
        {
            // Starting at 0 means the result is 0 when no point is in use, and negative Gamma
            // values never win.
            double temp = 0;
            for (int i=0;i<Program.dataList.Count;i++)
            {
                // Only points with Usage set take part, so excluded rows cannot raise the maximum.
                if (((LMMpro.LMM_Point)Program.dataList[i]).Usage == true &&
                    temp < ((LMMpro.LMM_Point)Program.dataList[i]).Gamma)
                    temp = ((LMMpro.LMM_Point)Program.dataList[i]).Gamma;
            }
            return temp;
        }

        /// <summary>
		/// найти безразмерную координату, соответствующую заданной точке на кривой Ленгмюра
		/// </summary>
		double Solve_xnear(double x, double y, double K, double Max)
		{
			// следует решить уравнение четвертой степени и получить безразмерную координату точки на графике Ленгмюра,
			// которая ближе всего находится к исходной точке
			/////////////////////////////////////////////////////////////////////////
			double 
				// эти 4 переменные используются в алготеме преобразований 4-х градусного многочлена
				aa = K*K*K,	// aa -  число, на которое многочлен делят, определяется как K^3
				b = 3 * K*K-x*K*K*K,
				c = 3 * K-3 * x*K*K,
				d = 1-3 * x*K+K*K*Max*Max-Max*y*K*K,
				e = -x-Max*y*K;

			// Each of fa..fe ends up as one real root, or as -1 when that root is complex.
			// Choose_root_for_xnear drops negative values, so -1 works as a "no root" mark.
			double fa = 0, fb = 0, fc = 0, fd = 0, fe = 0;
			double temp1,temp3,temp4,temp5,temp6;



			// разрешаем относительно членов этого выражения члены из уравнения
			//	xnear^4	+ bnear^3 + cnear^2 + dnear + e = 0

			b /= aa;
			// Dividing by aa = K^3 makes the quartic monic, so K must not be zero. For example, K
			// = 2 gives aa = 8, and every coefficient is divided by 8.
			c /= aa;
			d /= aa;
			e /= aa;

			// решаем уравнение и сравниваем найденные корни с исходной точкой, чтобы найти наименьшее расстояние
			// между точкой и кривой Ленгмюра


			/////////////////////////////////////////////////////////////////////////////////////////////////
			// начало
			b /= 4.0;
			// These steps move the quartic to depressed form by the shift t = y - b/4. That is why
			// b is quartered first and subtracted back from every root at the end.
			fa = b * b;
			e = 4.0 * (fa*c - 3.0 * fa*fa - b * d + e);
			d = 8.0 * fa*b - 2.0 * b*c + d;
			c = (c - 6.0 * fa)/3.0;

			// temp4, temp5 and temp6 set up the resolvent cubic. Its discriminant temp1 picks the
			// trigonometric branch or the Cardano branch.
			temp4 = 3.0 * c*e - d*d;
			temp5 = -e / 3.0 - c*c;
			temp6 = temp4 - c*e - 2 * c*c*c;

			temp1 = (4.0 * temp5*temp5*temp5 + temp6*temp6);
			if (temp1 < 0)
			{
				// A negative discriminant means three real resolvent roots, so the trigonometric
				// form is used. Math.Asin(1.0) is pi/2, so the Sin term equals Cos(temp1). The
				// ratio passed to Acos must stay within [-1, 1].
				temp1 = Math.Acos(temp6 / (2.0 * temp5 * (Math.Sqrt(-temp5))))/3.0;
				aa = 2.0 * Math.Sqrt(-temp5) * Math.Sin(Math.Asin(1.0) - temp1) + c;
			}
			else
			{
				temp1 = Math.Sqrt(temp1);
				temp4 = 0.5 * (temp1 - temp6);
				temp5 = 0.5 * (-temp6 - temp1);
				// Cube roots are taken of the absolute value with the sign restored, because
				// Math.Pow returns NaN for a negative base with exponent 1/3.
				aa = Math.Pow(Math.Abs(temp4), 1.0 / 3) * Math.Sign(temp4) +
					Math.Pow(Math.Abs(temp5), 1.0 / 3) * Math.Sign(temp5) + c;

			}

			temp1 = 3 * c;
			temp4 = -aa - temp1;

			// Math.Abs keeps Sqrt away from tiny negative values that rounding can produce. temp5
			// then divides by fa, so fa = 0 gives an infinite or NaN value.
			fa = Math.Sqrt(Math.Abs(aa - temp1));
			temp5 = 2 * d / fa;
			temp6 = fa / 2.0;
			/////////////////////////////////////
			// конец

			if (temp1 <= aa)
			{
				// корни вычисляются парами; комплексные корни помечаются значением -1,
				// после первой пары знаки меняются и вычисляется вторая пара

				e = 0.0;
				aa = temp6 - b;
				temp1 = (temp4 - temp5) / 4.0;

				// A negative term under the square root makes this pair complex, so both slots get
				// the -1 mark. The code then moves on to the opposite-sign pair.
				if (temp1 < 0)
				{
					temp1 = Math.Sqrt(Math.Abs(temp1));

					fb = aa;
					if (temp1 != 0)
						fb = -(1);

					fc = aa;
					if (-temp1 != 0)
						fc = -(1);

                    // e = 1 records that the first pair is already filled, so the branch below
                    // only fills fd and fe.
                    e = 1.0;
					temp5 = -temp5;
					temp6 = -temp6;

					aa = temp6 - b;
					temp1 = (temp4 - temp5) / 4.0;
				}

				if (temp1 < 0)	// если выражение под корнем меньше нуля, то корни комплексные
				{
					temp1 = Math.Sqrt(Math.Abs(temp1));

					fd = aa;
					if (temp1 != 0)
						fd = -(1);

					fe = aa;
					if (-temp1 != 0)
						fe = -(1);


					return Choose_root_for_xnear(
						fb, fc, fd, fe,
						K , Max, x, y);;	// возвращаем число, которое будет соответствовать xnear, которая реально влияет на координаты точки на кривой Ленгмюра

				}
				else	// если выражение под корнем больше нуля
				{

					temp1 = Math.Sqrt(temp1);
					if (e == 1)	// координаты вещественные
					{ 
						fd = temp6 + temp1 - b;
						fe = temp6 - temp1 - b;
						return Choose_root_for_xnear(fb, fc, fd, fe,	K , Max, x, y);;	// возвращаем число, которое будет соответствовать xnear, которая реально влияет на координаты точки на кривой Ленгмюра
					}
					else		// первая пара корней вещественная, вычисляем вторую пару
					{
						fb = temp6 + temp1 - b;
						fc = temp6 - temp1 - b;
						e = 1.0;
						temp5 = -temp5;
						temp6 = -temp6;

						aa = temp6 - b;
						temp1 = (temp4 - temp5) / 4.0;


						if (temp1 < 0)	// если выражение под корнем меньше нуля, то корни комплексные
						{
							temp1 = Math.Sqrt(Math.Abs(temp1));

							fd = aa;
							if (temp1 != 0)
								fd = -(1);

							fe = aa;
							if (-temp1 != 0)
								fe = -(1);


							return Choose_root_for_xnear(
								fb, fc, fd, fe,
								K , Max, x, y);;	// возвращаем число, которое будет соответствовать xnear, которая реально влияет на координаты точки на кривой Ленгмюра

						}
						else	// если выражение под корнем больше нуля
						{
							temp1 = Math.Sqrt(temp1);
							fd = temp6 + temp1 - b;
							fe = temp6 - temp1 - b;

							return Choose_root_for_xnear(fb, fc, fd, fe,	K , Max, x, y);;	// возвращаем число, которое будет соответствовать xnear, которая реально влияет на координаты точки на кривой Ленгмюра
						}
					}
				}
			}
			else
			{

				// In this branch the factor coefficients are complex. Each root is real only when
				// its imaginary part (temp6 ± temp1) is exactly zero. Otherwise it is marked -1.
				// The sign of d sets which imaginary parts cancel.
				temp3 = Math.Sqrt(temp4 * temp4 + temp5 * temp5);
				aa = Math.Sqrt(0.5 * (temp4+temp3)) / 2.0;
				temp1 = Math.Sqrt(0.5 * (temp3 - temp4)) / 2.0;

				if (d < 0)
				{
					fa = aa - b;
					if (temp6 - temp1 != 0) fa =- 1;

					fb = aa - b;
					if (-temp6 + temp1 != 0) fb =- 1;

					fc = -aa - b;
					if (temp6 + temp1 != 0) fc =- 1;

					fd = -aa - b;
					if (-temp6 - temp1 != 0) fd =- 1;

				}
				else
				{
					fa = aa - b;
					if (temp6 + temp1 != 0) fa =- 1;

					fb = aa - b;
					if (-temp6 - temp1 != 0) fb =- 1;

					fc = -aa - b;
					if (temp6 - temp1 != 0) fc =- 1;

					fd = -aa - b;
					if (-temp6 + temp1 != 0) fd =- 1;
				}

				return Choose_root_for_xnear(fa, fb, fc, fd,	K , Max, x, y);;
			}
		}
        /// <summary>
        /// Находит ближайший корень на кривой Ленгмюра
        /// </summary>
		double Choose_root_for_xnear(double root1, double root2, double root3, double root4,
									 double K , double Max, double x, double y)
		{
			// Each error is the squared distance from (x, y) to the curve point at root t, where
			// the curve value is K*Max*t/(1+K*t). For example, K = 1, Max = 2, t = 1 gives a curve
			// value of 1.
			double error1 = 0.0, error2 = 0.0, error3 = 0.0, error4 = 0.0;
			double temp = 0;

			// Only non-negative roots count, because the dimensionless coordinate cannot be
			// negative. The -1 complex marks are dropped here as well.
			if (root1 >= 0)
			{
				error1 = K*Max*root1 / (1.0 + K*root1);
				error1 = (x-root1)*(x-root1) + (y-error1)*(y-error1);
			}

			if (root2 >= 0)
			{
				error2 = K*Max*root2 / (1.0 + K*root2);
				error2 = (x-root2)*(x-root2) + (y-error2)*(y-error2);
			}

			if (root3 >= 0)
			{
				error3 = K*Max*root3 / (1.0 + K*root3);
				error3 = (x-root3)*(x-root3) + (y-error3)*(y-error3);
			}

			if (root4 >= 0)
			{
				error4 = K*Max*root4 / (1.0 + K*root4);
				error4 = (x-root4)*(x-root4) + (y-error4)*(y-error4);
			}


			// выбираем допустимый корень с наименьшим отклонением
			if (root1 >= 0) // первый корень допустим
				temp = 1;
			// temp first holds the index (1..4) of the best root found so far. A tie keeps the
			// earlier root, because only strictly smaller errors replace it.
			if (root2 >= 0)
			{
				if (temp == 0)
					temp = 2;
				if (error2 >= error1 && root1 >= 0)
					temp = 1;
				if (error2 < error1)
					temp = 2;
			}

			if (root3 >= 0)
			{
				if (temp == 0)
					temp = 3;
				if (temp == 1 && error3 < error1)
					temp = 3;
				if (temp == 2 && error3 < error2)
					temp = 3;
			}

			if (root4 >= 0)
			{
				if (temp == 0)
					temp = 4;
				if (temp == 1 && error4 < error1)
					temp = 4;
				if (temp == 2 && error4 < error2)
					temp = 4;
				if (temp == 3 && error4 < error3)
					temp = 4;
			}

			// temp is replaced by the chosen root's value. If no root is valid, temp stays 0 and 0
			// is returned.
			if (temp == 1)
				temp = root1;
			else if (temp == 2)
				temp = root2;
			else if (temp == 3)
				temp = root3;
			else if (temp == 4)
				temp = root4;
			return temp;	// возвращаем число, которое успешно соответствует ближайшему положению на кривой Ленгмюра (значение Gнормализованное)
		}

        /// <summary>
        /// Создает график
        /// </summary>
        void CreateGraph(ZedGraphControl zgc, PointPairList[] dataSet, int dataSetCount, string[] fileNames, string xAxisName, string yAxisName, LMM_Point[] style)
        {
            // Получаем панель для рисования
            GraphPane pane = zgc.GraphPane;

            // Заголовок панели
            pane.Title.Text = "";

            pane.XAxis.Title.Text = xAxisName;
            pane.YAxis.Title.Text = yAxisName;

            zgc.IsShowPointValues = true;

            LineItem myCurve;

            SymbolType syT;

            // Генерируем кривые с данными
            for (int i = 0; i < dataSetCount; i++)
            {

                // An unknown or missing style name falls back to Square.
                switch (style[i].SymbolStyle)
                {
                    case "Circle": syT = SymbolType.Circle; break;
                    case "Diamond": syT = SymbolType.Diamond; break;
                    case "Square": syT = SymbolType.Square; break;
                    case "Star": syT = SymbolType.Star; break;
                    case "Triangle": syT = SymbolType.Triangle; break;
                    case "VDash": syT = SymbolType.VDash; break;
                    case "Plus": syT = SymbolType.Plus; break;
                    case "XCross": syT = SymbolType.XCross; break;
                    default: syT = SymbolType.Square; break;
                }

                // добавляем кривую
                myCurve = pane.AddCurve(fileNames[i], dataSet[i], style[i].Color, syT);

                // видимость символов
                myCurve.Symbol.IsVisible = style[i].SymbolIsVisible;

                // видимость линий
                myCurve.Line.IsVisible = style[i].LineIsVisible;

                // A bold series gets a thicker line and a symbol filled with the curve colour.
                // Other series keep ZedGraph's default symbol fill.
                if (style[i].Bold == true)
                {
                    myCurve.Line.Width = 2;
                    myCurve.Symbol.Fill = new Fill(myCurve.Color);
                }

                // Размер точки
                myCurve.Symbol.Size = style[i].SymbolSize;


                // The legend is hidden for every chart, even though each curve is given a file
                // name as its label.
                pane.Legend.IsVisible = false;
            }

            // AxisChange recomputes the axis ranges from the curves just added. Without it, the
            // chart keeps the old scale.
            zgc.AxisChange();
        }

        /// <summary>
        /// Fits the used points of Program.dataList seven ways (table rows 0 to 6), fills the nine
        /// graphs and the results table. Curves 0 to 3 of every graph are the point sets (used,
        /// not used, marked used, marked not used), curve 4 of Graph1 to Graph7 is that graph's
        /// fit, and curves 4 to 10 of Graph8 and Graph9 are the seven fits in row order.
        /// </summary>
        void DrawGraphs()
        {
            bool langmuir = Program.LangmuirMode;
            double acf = double.Parse(Program.Ratio);

            LMM_Point[][] styles = { style1, style2, style3, style4, style5, style6, style7, style8, style9 };
            foreach (LMM_Point[] style in styles)
                FillStyles(style);
            style1[5] = NewStyle(true, false, Program.CurrentHighlightedUsedColor, Program.CurrentHiglightedUsedSymbol, Program.CurrentHighlightedUsedSize, Program.CurrentHighlightedUsedPattern);

            // Transforms of (C, Г) for the x and y axes of Graph1 to Graph9
            Func<double, double, double>[] fx = {
                (c, g) => 1 / c, (c, g) => g / c, (c, g) => g, (c, g) => c, (c, g) => Math.Log10(c),
                (c, g) => c, (c, g) => c, (c, g) => Math.Log10(c), (c, g) => c };
            Func<double, double, double>[] fy = {
                (c, g) => 1 / g, (c, g) => g, (c, g) => g / c, (c, g) => c / g,
                (c, g) => Math.Log10(g / loglogGammaMax / (1 - g / loglogGammaMax)),
                (c, g) => g, (c, g) => g, (c, g) => g, (c, g) => g };

            // Rows 0 to 4 are straight lines y = a + b·x on Graph1 to Graph5
            double[] K = new double[7], Max = new double[7], a = new double[5], b = new double[5], r2 = new double[5];
            bool[] line = new bool[5];
            for (int row = 0; row < 4; row++)
                line[row] = FitLine(fx[row], fy[row], out a[row], out b[row], out r2[row]);
            Max[0] = 1 / a[0]; K[0] = a[0] / b[0];
            K[1] = -1 / b[1]; Max[1] = a[1];
            K[2] = -b[2]; Max[2] = -a[2] / b[2];
            Max[3] = 1 / b[3]; K[3] = b[3] / a[3];

            // Both NLLS fits start from the Langmuir (Hanes-Woolf) estimates; a fixed value is held
            int usedCount = 0;
            double sumC = 0;
            foreach (LMM_Point p in Program.dataList)
                if (p.Usage) { usedCount++; sumC += p.C; }
            double startK = (line[3] && K[3] > 0) ? K[3] : usedCount / sumC;
            double startMax = (line[3] && Max[3] > 0) ? Max[3] : GetHighestGamma();
            if (Program.FixedKCheck)
                startK = langmuir ? double.Parse(Program.FixedK) : 1 / double.Parse(Program.FixedK);
            if (Program.FixedGammaMaxCheck)
                startMax = double.Parse(Program.FixedGammaMax);

            K[5] = startK; Max[5] = startMax;
            bool fitV = usedCount >= 2 && FitNLLS((m, k) => VerticalResiduals(m, k), ref Max[5], ref K[5]);
            K[6] = startK; Max[6] = startMax;
            bool fitN = usedCount >= 2 && FitNLLS((m, k) => NormalResiduals(m, k, acf), ref Max[6], ref K[6]);
            LangmuirK = K[6];
            LangmuirMax = Max[6];

            // Log-Log: θ = Г / loglogGammaMax, slope n, K = 10^(a/n)
            loglogGammaMax = Program.FixedGammaMaxCheck ? startMax : (fitV ? Max[5] : double.NaN);
            line[4] = FitLine(fx[4], fy[4], out a[4], out b[4], out r2[4]);
            double n = b[4];
            K[4] = Math.Pow(10, a[4] / n);
            Max[4] = loglogGammaMax;

            bool[] valid = new bool[7];
            for (int row = 0; row < 7; row++)
                valid[row] = (row < 5 ? line[row] : (row == 5 ? fitV : fitN)) && IsPositive(K[row]) && IsPositive(Max[row]);

            // Fitted value of row r at concentration c
            Func<int, double, double> fit = (r, c) => r == 4
                ? Max[4] * Math.Pow(K[4] * c, n) / (1 + Math.Pow(K[4] * c, n))
                : Max[r] * K[r] * c / (1 + K[r] * c);

            // Point sets: every point goes to every graph, undefined transforms as missing values
            PointPairList[][] sets = { dataSet1, dataSet2, dataSet3, dataSet4, dataSet5, dataSet6, dataSet7, dataSet8, dataSet9 };
            double cMin = double.MaxValue, cMax = 0;
            for (int gr = 0; gr < 9; gr++)
            {
                for (int s = 0; s < 4; s++)
                    sets[gr][s] = new PointPairList();
                for (int i = 0; i < Program.dataList.Count; i++)
                {
                    LMM_Point p = (LMM_Point)Program.dataList[i];
                    double x = fx[gr](p.C, p.Gamma), y = fy[gr](p.C, p.Gamma);
                    PointPair pt = IsFinite(x) && IsFinite(y) ? new PointPair(x, y) : new PointPair(PointPair.Missing, PointPair.Missing);
                    pt.Tag = i;
                    sets[gr][p.Usage ? (p.Marked ? 2 : 0) : (p.Marked ? 3 : 1)].Add(pt);
                    if (p.C > 0)
                    {
                        cMin = Math.Min(cMin, p.C);
                        cMax = Math.Max(cMax, p.C);
                    }
                }
            }

            // Straight lines across the x range of each linear graph
            for (int gr = 0; gr < 5; gr++)
            {
                sets[gr][4] = new PointPairList();
                if (!valid[gr])
                    continue;
                double xMin = double.MaxValue, xMax = double.MinValue;
                for (int s = 0; s < 4; s++)
                    foreach (PointPair pt in sets[gr][s])
                        if (!pt.IsMissing)
                        {
                            xMin = Math.Min(xMin, pt.X);
                            xMax = Math.Max(xMax, pt.X);
                        }
                sets[gr][4].Add(xMin, a[gr] + b[gr] * xMin);
                sets[gr][4].Add(xMax, a[gr] + b[gr] * xMax);
            }

            // Curves: Graph6 v-NLLS, Graph7 n-NLLS, Graph8 (log C) and Graph9 all seven rows
            sets[5][4] = new PointPairList();
            sets[6][4] = new PointPairList();
            for (int row = 0; row < 7; row++)
            {
                sets[7][4 + row] = new PointPairList();
                sets[8][4 + row] = new PointPairList();
                if (!valid[row] || cMax == 0)
                    continue;
                for (int i = 0; i <= 100; i++)
                {
                    double c = 1.1 * cMax * i / 100;
                    double logC = Math.Log10(cMin) - 0.5 + (Math.Log10(cMax) - Math.Log10(cMin) + 1) * i / 100;
                    if (row == 5) sets[5][4].Add(c, fit(row, c));
                    if (row == 6) sets[6][4].Add(c, fit(row, c));
                    sets[7][4 + row].Add(logC, fit(row, Math.Pow(10, logC)));
                    sets[8][4 + row].Add(c, fit(row, c));
                }
            }

            // Results table
            string unitC = Program.UnitForC ?? "", unitG = Program.UnitForGamma ?? "";
            Column2.HeaderText = langmuir ? "K" + (unitC != "" ? " (1/" + unitC + ")" : "") : "Km" + (unitC != "" ? " (" + unitC + ")" : "");
            Column3.HeaderText = (langmuir ? "Гmax" : "Vmax") + (unitG != "" ? " (" + unitG + ")" : "");
            for (int row = 0; row < 7; row++)
            {
                DataGridViewRow gridRow = dataGridView.Rows[row];
                if (!valid[row])
                {
                    for (int col = 1; col < 6; col++)
                        if (col != 3 || row < 5)
                            gridRow.Cells[col].Value = "n/a";
                    gridRow.DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                    continue;
                }
                double vSSE = 0, nSSE = 0;
                foreach (LMM_Point p in Program.dataList)
                    if (p.Usage)
                    {
                        vSSE += (p.Gamma - fit(row, p.C)) * (p.Gamma - fit(row, p.C));
                        nSSE += row == 4
                            ? NearestDistance2(p.C, acf * p.Gamma, c => acf * fit(4, c))
                            : NormalDistance2(p.C, p.Gamma, Max[row], K[row], acf);
                    }
                gridRow.Cells[1].Value = (langmuir ? K[row] : 1 / K[row]).ToString("G6");
                gridRow.Cells[2].Value = Max[row].ToString("G6");
                if (row < 5)
                    gridRow.Cells[3].Value = r2[row].ToString("G6");
                gridRow.Cells[4].Value = vSSE.ToString("G6");
                gridRow.Cells[5].Value = nSSE.ToString("G6");
            }

            // Graphs, with axis titles in the sheet's mode
            string C = langmuir ? "C" : "S", G = langmuir ? "Г" : "v";
            string[] xNames = { "1 / " + C, G + " / " + C, G, C, "Log " + C, C, C, "Log " + C, C };
            string[] yNames = { "1 / " + G, G, G + " / " + C, C + " / " + G, "Log (θ / (1-θ))", G, G, G, G };
            string[] names = new string[11];
            names[0] = "Used"; names[1] = "Not Used"; names[2] = "Marked Used"; names[3] = "Marked Not Used";
            ZedGraphControl[] graphs = { Graph1, Graph2, Graph3, Graph4, Graph5, Graph6, Graph7, Graph8, Graph9 };
            for (int gr = 0; gr < 9; gr++)
            {
                for (int row = 0; row < 7; row++)
                    names[4 + row] = dataGridView.Rows[gr < 7 ? gr : row].Cells[0].Value.ToString();
                CreateGraph(graphs[gr], sets[gr], gr < 7 ? 5 : 11, names, xNames[gr], yNames[gr], styles[gr]);
                if (gr < 5 && line[gr])
                    graphs[gr].GraphPane.Tag = b[gr].ToString() + "," + a[gr].ToString();
            }

            btnLangmuir.Text = langmuir ? "Langmuir" : "Hanes-Woolf";
            if (!langmuir)
            {
                btnGamaVSLogcIsotherm.Text = "Semilog Sat. Curve";
                btnAdsorptionIsotherm.Text = "Saturation Curve";
            }

            // Graphs and the table switched off in the options start hidden
            if (!Program.CurrentRegressionCheck1) BtnHide1_Click(this, EventArgs.Empty);
            if (!Program.CurrentRegressionCheck2) BtnHide2_Click(this, EventArgs.Empty);
            if (!Program.CurrentRegressionCheck3) BtnHide3_Click(this, EventArgs.Empty);
            if (!Program.CurrentRegressionCheck4) BtnHide4_Click(this, EventArgs.Empty);
            if (!Program.CurrentRegressionCheck5) BtnHide5_Click(this, EventArgs.Empty);
            if (!Program.CurrentRegressionCheck6) BtnHide6_Click(this, EventArgs.Empty);
            if (!Program.CurrentRegressionCheck7) BtnHide7_Click(this, EventArgs.Empty);
            if (!Program.CurrentRegressionCheck8) BtnHide8_Click(this, EventArgs.Empty);
            if (!Program.CurrentRegressionCheck9) BtnHide9_Click(this, EventArgs.Empty);
            if (!Program.CurrentRegressionResults) BtnHide_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Fills a style array as BtnOptions_Click lays it out: 0 normal used, 1 normal not used,
        /// 2 marked used, 3 marked not used, 4 and up fitted lines.
        /// </summary>
        void FillStyles(LMM_Point[] style)
        {
            style[0] = NewStyle(true, false, Program.CurrentNormalUsedColor, Program.CurrentNormalUsedSymbol, Program.CurrentNormalUsedSize, Program.CurrentNormalUsedPattern);
            style[1] = NewStyle(true, false, Program.CurrentNomalNotUsedColor, Program.CurrentNormalNotUsedSymbol, Program.CurrentNormalNotUsedSize, Program.CurrentNormalNotUsedPattern);
            style[2] = NewStyle(true, false, Program.CurrentMarkedUsedColor, Program.CurrentMarkedUsedSymbol, Program.CurrentMarkedUsedSize, Program.CurrentMarkedUsedPattern);
            style[3] = NewStyle(true, false, Program.CurrentMarkedNotUsedColor, Program.CurrentMarkedNotUsedSymbol, Program.CurrentMarkedNotUsedSize, Program.CurrentMarkedNotUsedPattern);
            for (int i = 4; i < style.Length; i++)
                style[i] = NewStyle(false, true, Program.CurrentNormalMostRecentColor, "Square", 1, Program.CurrentNormalMostRecentPattern);
        }

        LMM_Point NewStyle(bool symbolIsVisible, bool lineIsVisible, System.Drawing.Color color, string symbol, float size, bool bold)
        {
            LMM_Point style = new LMM_Point();
            style.SymbolIsVisible = symbolIsVisible;
            style.LineIsVisible = lineIsVisible;
            style.Color = color;
            style.SymbolStyle = symbol;
            style.SymbolSize = size;
            style.Bold = bold;
            return style;
        }

        static bool IsFinite(double v)
        {
            return !double.IsNaN(v) && !double.IsInfinity(v);
        }

        static bool IsPositive(double v)
        {
            return IsFinite(v) && v > 0;
        }

        /// <summary>
        /// Least squares y = a + b·x over the used points whose transform is defined; r2 is the
        /// squared correlation. False when fewer than two such points or all x are alike.
        /// </summary>
        bool FitLine(Func<double, double, double> fx, Func<double, double, double> fy, out double a, out double b, out double r2)
        {
            double n = 0, sx = 0, sy = 0, sxx = 0, sxy = 0, syy = 0;
            foreach (LMM_Point p in Program.dataList)
            {
                double x = fx(p.C, p.Gamma), y = fy(p.C, p.Gamma);
                if (!p.Usage || !IsFinite(x) || !IsFinite(y))
                    continue;
                n++; sx += x; sy += y; sxx += x * x; sxy += x * y; syy += y * y;
            }
            double dxx = sxx - sx * sx / n, dxy = sxy - sx * sy / n, dyy = syy - sy * sy / n;
            b = dxy / dxx;
            a = (sy - b * sx) / n;
            r2 = dyy == 0 ? 1 : dxy * dxy / (dxx * dyy);
            return n >= 2 && dxx > 0;
        }

        double[] VerticalResiduals(double max, double k)
        {
            double[] r = new double[Program.dataList.Count];
            for (int i = 0; i < r.Length; i++)
            {
                LMM_Point p = (LMM_Point)Program.dataList[i];
                if (p.Usage)
                    r[i] = p.Gamma - max * k * p.C / (1 + k * p.C);
            }
            return r;
        }

        /// <summary>
        /// Signed shortest distances from (C, ACF·Г) to y = ACF·max·k·x/(1+k·x), the sign telling
        /// whether the point lies above or below the curve.
        /// </summary>
        double[] NormalResiduals(double max, double k, double acf)
        {
            double[] r = new double[Program.dataList.Count];
            for (int i = 0; i < r.Length; i++)
            {
                LMM_Point p = (LMM_Point)Program.dataList[i];
                if (p.Usage)
                    r[i] = Math.Sign(p.Gamma - max * k * p.C / (1 + k * p.C)) * Math.Sqrt(NormalDistance2(p.C, p.Gamma, max, k, acf));
            }
            return r;
        }

        double NormalDistance2(double c, double gamma, double max, double k, double acf)
        {
            double xnear = Solve_xnear(c, acf * gamma, k, acf * max);
            double ynear = acf * max * k * xnear / (1 + k * xnear);
            return (c - xnear) * (c - xnear) + (acf * gamma - ynear) * (acf * gamma - ynear);
        }

        /// <summary>
        /// Shortest squared distance from (x, y) to the curve (t, f(t)), t >= 0. The nearest t lies
        /// within |y - f(x)| of x, so that interval is scanned and the best sample refined.
        /// </summary>
        double NearestDistance2(double x, double y, Func<double, double> f)
        {
            double reach = Math.Abs(y - f(x)), lo = Math.Max(0, x - reach), hi = x + reach, best = (y - f(x)) * (y - f(x));
            for (int pass = 0; pass < 4; pass++)
            {
                double step = (hi - lo) / 100, bestT = x;
                for (int i = 0; i <= 100; i++)
                {
                    double t = lo + i * step, d = (x - t) * (x - t) + (y - f(t)) * (y - f(t));
                    if (d < best) { best = d; bestT = t; }
                }
                lo = Math.Max(0, bestT - step);
                hi = bestT + step;
            }
            return best;
        }

        /// <summary>
        /// Levenberg-Marquardt least squares of the residuals over (max, k), holding a value fixed
        /// on the sheet. Stops after Program.CurrentMaxNumberofIterations steps or when both
        /// parameters change by less than accuracy, relatively.
        /// </summary>
        bool FitNLLS(Func<double, double, double[]> residuals, ref double max, ref double k)
        {
            bool fitMax = !Program.FixedGammaMaxCheck, fitK = !Program.FixedKCheck;
            if (!IsPositive(max) || !IsPositive(k))
                return false;
            double lambda = 0.001;
            double[] r = residuals(max, k);
            double cost = SumOfSquares(r);
            for (int it = 0; it < Program.CurrentMaxNumberofIterations && (fitMax || fitK); it++)
            {
                double hMax = 1e-7 * max, hK = 1e-7 * k;
                double[] rMax = residuals(max + hMax, k), rK = residuals(max, k + hK);
                double a11 = 0, a12 = 0, a22 = 0, g1 = 0, g2 = 0;
                for (int i = 0; i < r.Length; i++)
                {
                    double jMax = fitMax ? (rMax[i] - r[i]) / hMax : 0, jK = fitK ? (rK[i] - r[i]) / hK : 0;
                    a11 += jMax * jMax; a12 += jMax * jK; a22 += jK * jK;
                    g1 += jMax * r[i]; g2 += jK * r[i];
                }
                while (true)
                {
                    double b11 = fitMax ? a11 * (1 + lambda) : 1, b22 = fitK ? a22 * (1 + lambda) : 1, det = b11 * b22 - a12 * a12;
                    double dMax = (-g1 * b22 + g2 * a12) / det, dK = (-g2 * b11 + g1 * a12) / det;
                    double newMax = max + dMax, newK = k + dK;
                    if (IsPositive(newMax) && IsPositive(newK))
                    {
                        double[] newR = residuals(newMax, newK);
                        double newCost = SumOfSquares(newR);
                        if (newCost <= cost)
                        {
                            bool done = Math.Abs(dMax) <= accuracy * newMax && Math.Abs(dK) <= accuracy * newK;
                            max = newMax; k = newK; r = newR; cost = newCost;
                            lambda /= 10;
                            if (done)
                                return true;
                            break;
                        }
                    }
                    lambda *= 10;
                    if (lambda > 1e15)
                        return true;
                }
            }
            return true;
        }

        static double SumOfSquares(double[] r)
        {
            double sum = 0;
            foreach (double v in r)
                sum += v * v;
            return sum;
        }

        #region Обработки для выделения

        /// <summary>
        /// Выделяет указанную точку, с использованием режима определения: найти предыдущую, или следующую
        /// </summary>
        /// <param name="mode">Режим, true - найти следующую точку, false - найти предыдущую точку</param>
        void HighlightPoints(bool mode)
        {
            // определяем режим работы в зависимости от наличия или отсутствия выделенной точки


            if (CurrentHighlightedIndex >= 0 && CurrentHighlightedIndex < Program.dataList.Count) 
            {// убираем существующее выделение
                // The highlight curve is always the last one added to each pane, so removing the
                // last curve removes it. Any curve added to a pane after the highlight would be
                // removed here in its place.
                Graph1.GraphPane.CurveList.RemoveAt(Graph1.GraphPane.CurveList.Count-1);
                Graph2.GraphPane.CurveList.RemoveAt(Graph2.GraphPane.CurveList.Count-1);
                Graph3.GraphPane.CurveList.RemoveAt(Graph3.GraphPane.CurveList.Count-1);
                Graph4.GraphPane.CurveList.RemoveAt(Graph4.GraphPane.CurveList.Count-1);
                Graph5.GraphPane.CurveList.RemoveAt(Graph5.GraphPane.CurveList.Count-1); 
                Graph6.GraphPane.CurveList.RemoveAt(Graph6.GraphPane.CurveList.Count-1);
                Graph7.GraphPane.CurveList.RemoveAt(Graph7.GraphPane.CurveList.Count-1);
                Graph8.GraphPane.CurveList.RemoveAt(Graph8.GraphPane.CurveList.Count-1);
                Graph9.GraphPane.CurveList.RemoveAt(Graph9.GraphPane.CurveList.Count-1);
                
                // The fields are cleared so that no reference to a removed curve is kept.
                highlightedPoint1 = null;
                highlightedPoint2 = null;
                highlightedPoint3 = null;
                highlightedPoint4 = null;
                highlightedPoint5 = null;
                highlightedPoint6 = null;
                highlightedPoint7 = null;
                highlightedPoint8 = null;
                highlightedPoint9 = null;

                toolStripStatusLabel2.Text = "";
                Graph1.Refresh();
                Graph2.Refresh();
                Graph3.Refresh();
                Graph4.Refresh();
                Graph5.Refresh();
                Graph6.Refresh();
                Graph7.Refresh();
                Graph8.Refresh();
                Graph9.Refresh();
            }
            else if (CurrentHighlightedIndex < -1)// сдвигаем при отсутствии выделенной точки до последнего индекса в Program.dataList 
				// в дальнейшем производим декремент считывателя до нужного, на данный момент 
				// это простое присваивание max+1, потому что надо только уменьшить считыватель
				// и в результате будет последний индекс в Program.dataList
				CurrentHighlightedIndex = Program.dataList.Count;
                // сдвигаем при отсутствии выделенной точки до первого индекса в Program.dataList
			else if (CurrentHighlightedIndex >= Program.dataList.Count)
				CurrentHighlightedIndex = -1;
			else
				CurrentHighlightedIndex = Program.dataList.Count;

            // Index state walkthrough for Count = 5. After index 4, "next" gives 5, and the method
            // returns with nothing highlighted. The next "next" turns 5 into -1 and then 0, which
            // wraps to the first point. From -1, the else branch sets 5, so "previous" gives 4,
            // the last point.
            double[] highlightX = new double[1], highlightY = new double[1],
                highlightX2 = new double[1], highlightY2 = new double[1],
                highlightX3 = new double[1], highlightY3 = new double[1],
                highlightX4 = new double[1], highlightY4 = new double[1],
                highlightX5 = new double[1], highlightY5 = new double[1],
                highlightX6 = new double[1], highlightY6 = new double[1],
                highlightX7 = new double[1], highlightY7 = new double[1],
                highlightX8 = new double[1], highlightY8 = new double[1],
                highlightX9 = new double[1], highlightY9 = new double[1];

            // выделяем следующую точку если задан флаг true
            if (mode == true)
			{
				// работаем с точками от -1 до Program.dataList.Count
				CurrentHighlightedIndex++;
			}
			else
			{// выделяем предыдущую точку если задан флаг false
				// работаем с точками от Program.dataList.Count до -1
				CurrentHighlightedIndex--;
			}

			// Stepping past either end leaves every chart without a highlight. The index is kept
			// out of range so the next call can wrap around.
			if (CurrentHighlightedIndex < 0 ||
				CurrentHighlightedIndex >= Program.dataList.Count)
				return;

            // Настройка параметров вывода точек для диаграммы 1/C : 1/Gamma
            // Ось X
            highlightX[0] = 1.0f / ((LMMpro.LMM_Point)Program.dataList[CurrentHighlightedIndex]).C;
            // Ось Y
            highlightY[0] = 1.0f / ((LMMpro.LMM_Point)Program.dataList[CurrentHighlightedIndex]).Gamma;

            // Настройка параметров вывода точек для диаграммы Gamma/C : Gamma
            highlightX2[0] = ((LMMpro.LMM_Point)Program.dataList[CurrentHighlightedIndex]).Gamma / 
                ((LMMpro.LMM_Point)Program.dataList[CurrentHighlightedIndex]).C;
            // The nine views follow the chart types listed in their comments. Each one gets a
            // single-point curve built from the same data row.
            highlightY2[0] = ((LMMpro.LMM_Point)Program.dataList[CurrentHighlightedIndex]).Gamma;

            // Настройка параметров вывода точек для диаграммы Gamma : Gamma/C
            highlightX3[0] = ((LMMpro.LMM_Point)Program.dataList[CurrentHighlightedIndex]).Gamma;
                
            highlightY3[0] = ((LMMpro.LMM_Point)Program.dataList[CurrentHighlightedIndex]).Gamma / 
                ((LMMpro.LMM_Point)Program.dataList[CurrentHighlightedIndex]).C;

            // Настройка параметров вывода точек для диаграммы C : C/Gamma
            highlightX4[0] = ((LMMpro.LMM_Point)Program.dataList[CurrentHighlightedIndex]).C;
                
            highlightY4[0] = ((LMMpro.LMM_Point)Program.dataList[CurrentHighlightedIndex]).C / 
                ((LMMpro.LMM_Point)Program.dataList[CurrentHighlightedIndex]).Gamma;

            // Настройка параметров вывода точек для логарифмической диаграммы
            highlightX5[0] = Math.Log(((LMMpro.LMM_Point)Program.dataList[CurrentHighlightedIndex]).C, 10.0);

            // This is log10(θ/(1-θ)) with θ = Gamma/loglogGammaMax. It gives NaN when Gamma is at
            // or above loglogGammaMax, and C <= 0 gives NaN on the X axis. For example, θ = 0.5
            // gives 0.
            highlightY5[0] = Math.Log(((LMMpro.LMM_Point)Program.dataList[CurrentHighlightedIndex]).Gamma / 
				loglogGammaMax / (1.0 - ((LMMpro.LMM_Point)Program.dataList[CurrentHighlightedIndex]).Gamma / loglogGammaMax),
				10.0);

            // Настройка параметров вывода точек для диаграммы C : Gamma

            // Ось X
            highlightX6[0] = ((LMMpro.LMM_Point)Program.dataList[CurrentHighlightedIndex]).C;
            // Ось Y
            highlightY6[0] = ((LMMpro.LMM_Point)Program.dataList[CurrentHighlightedIndex]).Gamma;
            // Настройка параметров вывода точек для остальных диаграмм
            highlightX7[0] = ((LMMpro.LMM_Point)Program.dataList[CurrentHighlightedIndex]).C;
            highlightY7[0] = ((LMMpro.LMM_Point)Program.dataList[CurrentHighlightedIndex]).Gamma;
            highlightX8[0] = Math.Log(((LMMpro.LMM_Point)Program.dataList[CurrentHighlightedIndex]).C, 10.0);
            highlightY8[0] = ((LMMpro.LMM_Point)Program.dataList[CurrentHighlightedIndex]).Gamma;
            highlightX9[0] = ((LMMpro.LMM_Point)Program.dataList[CurrentHighlightedIndex]).C;
            highlightY9[0] = ((LMMpro.LMM_Point)Program.dataList[CurrentHighlightedIndex]).Gamma;


            // Определяем символ для выделенной точки
            SymbolType st = SymbolType.Square;
			// An unrecognised name keeps the Square set just above.
			switch (Program.CurrentHiglightedUsedSymbol)
			{
				case "Circle": st = SymbolType.Circle; break;
				case "Diamond": st = SymbolType.Diamond; break;
				case "Square": st = SymbolType.Square; break;
				case "Star": st = SymbolType.Star; break;
				case "Triangle": st = SymbolType.Triangle; break;
				case "VDash": st = SymbolType.VDash; break;
				case "Plus": st = SymbolType.Plus; break;
				case "XCross": st = SymbolType.XCross; break;
			}



            highlightedPoint1 = Graph1.GraphPane.AddCurve("Highlighted Point", highlightX,
                                                        highlightY, Program.CurrentHighlightedUsedColor, st);
            highlightedPoint2 = Graph2.GraphPane.AddCurve("Highlighted Point", highlightX2,
                                                        highlightY2, Program.CurrentHighlightedUsedColor, st);
            highlightedPoint3 = Graph3.GraphPane.AddCurve("Highlighted Point", highlightX3,
                                                        highlightY3, Program.CurrentHighlightedUsedColor, st);
            highlightedPoint4 = Graph4.GraphPane.AddCurve("Highlighted Point", highlightX4,
                                                        highlightY4, Program.CurrentHighlightedUsedColor, st);
            highlightedPoint5 = Graph5.GraphPane.AddCurve("Highlighted Point", highlightX5,
                                                        highlightY5, Program.CurrentHighlightedUsedColor, st);
            highlightedPoint6 = Graph6.GraphPane.AddCurve("Highlighted Point", highlightX6,
                                                        highlightY6, Program.CurrentHighlightedUsedColor, st);
            highlightedPoint7 = Graph7.GraphPane.AddCurve("Highlighted Point", highlightX7,
                                                        highlightY7, Program.CurrentHighlightedUsedColor, st);
            highlightedPoint8 = Graph8.GraphPane.AddCurve("Highlighted Point", highlightX8,
                                                        highlightY8, Program.CurrentHighlightedUsedColor, st);
            highlightedPoint9 = Graph9.GraphPane.AddCurve("Highlighted Point", highlightX9,
                                                        highlightY9, Program.CurrentHighlightedUsedColor, st);


            // The status bar shows a 1-based row number. For example, index 0 is shown as "[1:]".
            double index = CurrentHighlightedIndex + 1;
            if (((LMMpro.LMM_Point)Program.dataList[CurrentHighlightedIndex]).Usage == false)
                Datarowtext = "Not Used";
            else
                Datarowtext = "";
            // The label is built from the row's flags. An unused and marked row shows "(Not Used,
            // Marked)". A used, unmarked row shows no parenthesis at all.
            if (((LMMpro.LMM_Point)Program.dataList[CurrentHighlightedIndex]).Marked == true)
            {
                if (Datarowtext != "")
                    Datarowtext += ", ";
                Datarowtext += "Marked";
            }
            else
                Datarowtext += "";
            if (Datarowtext != "")
                Datarowtext = "("+ Datarowtext + ")";
            // The values are the same fields in both modes; only their names change. Langmuir mode
            // labels them C and Г, and the other mode labels them S and v.
            if (Program.LangmuirMode == true)
                toolStripStatusLabel2.Text = "[" + index.ToString() + ":]  C = " +
                       ((LMMpro.LMM_Point)Program.dataList[CurrentHighlightedIndex]).C.ToString() +
                       " , Г = " +
                       ((LMMpro.LMM_Point)Program.dataList[CurrentHighlightedIndex]).Gamma.ToString()+ "   "+ Datarowtext;
            else
                toolStripStatusLabel2.Text = "[" + index.ToString() + ":]  S = " +
                       ((LMMpro.LMM_Point)Program.dataList[CurrentHighlightedIndex]).C.ToString() +
                       " , v = " +
                       ((LMMpro.LMM_Point)Program.dataList[CurrentHighlightedIndex]).Gamma.ToString()+ "   "+ Datarowtext;

			// A solid fill is applied only when the pattern flag is set. Otherwise ZedGraph's
			// default symbol fill is kept.
			if (Program.CurrentHighlightedUsedPattern == true)
			{
                highlightedPoint1.Symbol.Fill = new Fill(Program.CurrentHighlightedUsedColor);
                highlightedPoint2.Symbol.Fill = new Fill(Program.CurrentHighlightedUsedColor);
                highlightedPoint3.Symbol.Fill = new Fill(Program.CurrentHighlightedUsedColor);
                highlightedPoint4.Symbol.Fill = new Fill(Program.CurrentHighlightedUsedColor);
                highlightedPoint5.Symbol.Fill = new Fill(Program.CurrentHighlightedUsedColor);
                highlightedPoint6.Symbol.Fill = new Fill(Program.CurrentHighlightedUsedColor);
                highlightedPoint7.Symbol.Fill = new Fill(Program.CurrentHighlightedUsedColor);
                highlightedPoint8.Symbol.Fill = new Fill(Program.CurrentHighlightedUsedColor);
                highlightedPoint9.Symbol.Fill = new Fill(Program.CurrentHighlightedUsedColor);
			}

            highlightedPoint1.Symbol.Size = Program.CurrentHighlightedUsedSize;
            highlightedPoint2.Symbol.Size = Program.CurrentHighlightedUsedSize;
            highlightedPoint3.Symbol.Size = Program.CurrentHighlightedUsedSize;
            highlightedPoint4.Symbol.Size = Program.CurrentHighlightedUsedSize;
            highlightedPoint5.Symbol.Size = Program.CurrentHighlightedUsedSize;
            highlightedPoint6.Symbol.Size = Program.CurrentHighlightedUsedSize;
            highlightedPoint7.Symbol.Size = Program.CurrentHighlightedUsedSize;
            highlightedPoint8.Symbol.Size = Program.CurrentHighlightedUsedSize;
            highlightedPoint9.Symbol.Size = Program.CurrentHighlightedUsedSize;

            Graph1.Refresh();
            Graph2.Refresh();
            Graph3.Refresh();
            Graph4.Refresh();
            Graph5.Refresh();
            Graph6.Refresh();
            Graph7.Refresh();
            Graph8.Refresh();
            Graph9.Refresh();
        }

        #endregion
    }
}
