using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace MedicineLabels
{
	public partial class LabelPrintForm
	{
		internal TextBox aer, Fgt90kDec, cc4A1Kmpgp0R8, aaw;
		internal DateTimePicker Dx0_zQs9py1;
		internal TextBox adh, Bew60Cw, adi, ex0RSfp17MymXd, pd0JQ, Nep1c5zR, adg, adk, Bq6jg, Xr4zi3Lj;
		internal TextBox acb, gj0ZE, Jke5to1M, Gyf7o2Aznx9Ng, Wca7cX2gf0fH, acn, aco, Fiy8z3gC1Qqqa, fXc08gaSHt5f, acp;
		internal TextBox abx, yTc4ns8F6pXpq, adj, jLk6_r2TfYq9dz, aci, acj, nKf5qe1AEbf7_, bLy4d8DnJc5, pz0K3EqcMr1pa, Qpe65;
		internal TextBox aca, Ls3sa, Leg8dw5H, yg3M6cBmE7isfL, cx0DkXj6nw4R, Ei1orMe53y_PW, acq, jp4P1fJqQ6rpm, gn9SxDi6Lf4, eE_1sr5Bg;
		internal TextBox abz, db5W0rFcya6Yg, Fe5bo3EwNa1e2f, mf1EYw, qJi1Rw8m0BcmP, Cf3mq9Jc, act, acu, Wt3nq9Nn7Soij, acv;
		private string ky4Z8jMsE1, ip3TX2pdc, gKs45jMbke, cx, Tn6n3, pFg1Z6ei3no, da, D_j3f1B, dc, Wem65KinB;
		private string sm9KL2ok1rdJY, Rda2g4Nt7, Az5gx6tZxnB3, cy, Cc1xdE, cz, w_8ScCm1X6agyK, db, dd, Hid6pN1;
		private string ny8L5Njxwk7, ma9Ai2RzqTr, cs, gBp86c, Nkg2bE5fT, tx9Zo7RgdT, ct, dt8Md, mJt6ps1DSfk0e7, bb0CKn;
		private int Kjd02kPosMm4;
		internal readonly TextBox[] names, doses, strengths, times, totals;
		internal readonly TextBox[] notes = new TextBox[10];
		internal readonly ComboBox[] ways = new ComboBox[10], units = new ComboBox[10];
		internal readonly PrintDocument printDocument = new PrintDocument();
		internal readonly Button printButton = new Button { Text = "Cetak" };

		public LabelPrintForm()
		{
			Text = "Cetak Label Ubat";
			ClientSize = new Size(770, 490);
			string[] captions = { "Tinggi label (mm)", "Lebar label (mm)", "Tajuk label", "Nama pesakit", "Tarikh" };
			Control[] fields = { aer = new TextBox { Text = "50" }, Fgt90kDec = new TextBox { Text = "80" }, cc4A1Kmpgp0R8 = new TextBox(), aaw = new TextBox(), Dx0_zQs9py1 = new DateTimePicker() };
			for (int i = 0; i < fields.Length; i++)
			{
				Place(new Label { Text = captions[i] }, 10, 10 + i * 27, 120);
				Place(fields[i], 130, 10 + i * 27, i < 2 ? 60 : 300);
			}
			names = new[] { adh = new TextBox(), Bew60Cw = new TextBox(), adi = new TextBox(), ex0RSfp17MymXd = new TextBox(), pd0JQ = new TextBox(), Nep1c5zR = new TextBox(), adg = new TextBox(), adk = new TextBox(), Bq6jg = new TextBox(), Xr4zi3Lj = new TextBox() };
			doses = new[] { acb = new TextBox(), gj0ZE = new TextBox(), Jke5to1M = new TextBox(), Gyf7o2Aznx9Ng = new TextBox(), Wca7cX2gf0fH = new TextBox(), acn = new TextBox(), aco = new TextBox(), Fiy8z3gC1Qqqa = new TextBox(), fXc08gaSHt5f = new TextBox(), acp = new TextBox() };
			strengths = new[] { abx = new TextBox(), yTc4ns8F6pXpq = new TextBox(), adj = new TextBox(), jLk6_r2TfYq9dz = new TextBox(), aci = new TextBox(), acj = new TextBox(), nKf5qe1AEbf7_ = new TextBox(), bLy4d8DnJc5 = new TextBox(), pz0K3EqcMr1pa = new TextBox(), Qpe65 = new TextBox() };
			times = new[] { aca = new TextBox(), Ls3sa = new TextBox(), Leg8dw5H = new TextBox(), yg3M6cBmE7isfL = new TextBox(), cx0DkXj6nw4R = new TextBox(), Ei1orMe53y_PW = new TextBox(), acq = new TextBox(), jp4P1fJqQ6rpm = new TextBox(), gn9SxDi6Lf4 = new TextBox(), eE_1sr5Bg = new TextBox() };
			totals = new[] { abz = new TextBox(), db5W0rFcya6Yg = new TextBox(), Fe5bo3EwNa1e2f = new TextBox(), mf1EYw = new TextBox(), qJi1Rw8m0BcmP = new TextBox(), Cf3mq9Jc = new TextBox(), act = new TextBox(), acu = new TextBox(), Wt3nq9Nn7Soij = new TextBox(), acv = new TextBox() };
			string[] headings = { "Ubat", "Cara", "Dos", "Unit", "Kekuatan", "Kali sehari", "Catatan", "Jumlah" };
			int[] widths = { 150, 80, 50, 60, 60, 60, 170, 60 };
			for (int i = 0; i < names.Length; i++)
			{
				ways[i] = new ComboBox();
				ways[i].Items.AddRange(new object[] { "Makan ", "Minum ", "Sapu " });
				units[i] = new ComboBox();
				units[i].Items.AddRange(new object[] { " biji ", "ml " });
				notes[i] = new TextBox();
				Control[] row = { names[i], ways[i], doses[i], units[i], strengths[i], times[i], notes[i], totals[i] };
				for (int c = 0, x = 10; c < row.Length; x += widths[c++] + 5)
				{
					if (i == 0)
					{
						Place(new Label { Text = headings[c] }, x, 145, widths[c]);
					}
					Place(row[c], x, 170 + i * 27, widths[c]);
				}
			}
			Place(printButton, 10, 450, 100);
			printButton.Click += printButton_Click;
			printDocument.PrintPage += DrawInHundredthsOfAnInch;
			printDocument.PrintPage += Bet1aP8rA2q;
		}

		private void Place(Control control, int x, int y, int width)
		{
			control.SetBounds(x, y, width, 23);
			Controls.Add(control);
		}

		// Mono's libgdiplus places a printer's text in points while its lines honour the Display unit,
		// so text lands off its boxes and is clipped away; points scaled by 0.72 are the same hundredths of an inch.
		private void DrawInHundredthsOfAnInch(object sender, PrintPageEventArgs e)
		{
			if (Type.GetType("Mono.Runtime") != null)
			{
				e.Graphics.PageUnit = GraphicsUnit.Point;
				e.Graphics.ScaleTransform(0.72f, 0.72f);
			}
		}

		private void printButton_Click(object sender, EventArgs e)
		{
			ky4Z8jMsE1 = ways[0].Text;
			ip3TX2pdc = ways[1].Text;
			gKs45jMbke = ways[2].Text;
			cx = ways[3].Text;
			Tn6n3 = ways[4].Text;
			pFg1Z6ei3no = ways[5].Text;
			da = ways[6].Text;
			D_j3f1B = ways[7].Text;
			dc = ways[8].Text;
			Wem65KinB = ways[9].Text;
			sm9KL2ok1rdJY = units[0].Text;
			Rda2g4Nt7 = units[1].Text;
			Az5gx6tZxnB3 = units[2].Text;
			cy = units[3].Text;
			Cc1xdE = units[4].Text;
			cz = units[5].Text;
			w_8ScCm1X6agyK = units[6].Text;
			db = units[7].Text;
			dd = units[8].Text;
			Hid6pN1 = units[9].Text;
			ny8L5Njxwk7 = notes[0].Text;
			ma9Ai2RzqTr = notes[1].Text;
			cs = notes[2].Text;
			gBp86c = notes[3].Text;
			Nkg2bE5fT = notes[4].Text;
			tx9Zo7RgdT = notes[5].Text;
			ct = notes[6].Text;
			dt8Md = notes[7].Text;
			mJt6ps1DSfk0e7 = notes[8].Text;
			bb0CKn = notes[9].Text;
			Kjd02kPosMm4 = 1;
			printDocument.Print();
		}
	}
}
