using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace MedicineLabels
{
	public partial class LabelPrintForm : Form
	{
		private void Bet1aP8rA2q(object sender, PrintPageEventArgs e)
		{
			double baseHeight = 188.9763779527559;
			double baseWidth = 307.0866141732284;
			StringFormat leftFormat = new StringFormat();
			StringFormat centerFormat = new StringFormat();
			Font italicFont = null, boldFont = null, largeFont = null, warningFont = null, smallFont = null;
			try
			{
				double scaleY = (Conversions.ToDouble(aer.Text) - 2.0) / 25.4 * 100.0 / baseHeight;
				double scaleX = (Conversions.ToDouble(Fgt90kDec.Text) - 2.0) / 25.4 * 100.0 / baseWidth;
				double scale = (scaleY + scaleX) / 2.0;
				string header = cc4A1Kmpgp0R8.Text;
				bool lastItem = false;
				var normalSize = (float)Math.Round(8.0 * scale);
				var largeSize = (float)Math.Round(13.0 * scale);
				var warningSize = (float)Math.Round(6.0 * scale);
				var smallSize = (float)Math.Round(5.0 * scale);
				italicFont = new Font("Arial", normalSize, FontStyle.Italic);
				boldFont = new Font("Arial", normalSize, FontStyle.Bold);
				largeFont = new Font("Arial", largeSize, FontStyle.Bold);
				warningFont = new Font("Arial", warningSize, FontStyle.Bold);
				smallFont = new Font("Arial", smallSize, FontStyle.Bold);
				leftFormat.Alignment = StringAlignment.Near;
				centerFormat.Alignment = StringAlignment.Center;
				Rectangle borderBox = new Rectangle((int)Math.Round(6.0 * scaleX), (int)Math.Round(5.0 * scaleY), (int)Math.Round(295.0 * scaleX), (int)Math.Round(178.0 * scaleY));
				Rectangle nameBox = new Rectangle((int)Math.Round(6.0 * scaleX), (int)Math.Round(20.0 * scaleY), (int)Math.Round(295.0 * scaleX), (int)Math.Round(45.0 * scaleY));
				Rectangle dateBox = new Rectangle((int)Math.Round(6.0 * scaleX), (int)Math.Round(45.0 * scaleY), (int)Math.Round(295.0 * scaleX), (int)Math.Round(20.0 * scaleY));
				Rectangle medicineBox = new Rectangle((int)Math.Round(8.0 * scaleX), (int)Math.Round(68.0 * scaleY), (int)Math.Round(290.0 * scaleX), (int)Math.Round(25.0 * scaleY));
				Rectangle doseFrame = new Rectangle((int)Math.Round(6.0 * scaleX), (int)Math.Round(96.0 * scaleY), (int)Math.Round(295.0 * scaleX), (int)Math.Round(27.0 * scaleY));
				Rectangle doseBox = new Rectangle((int)Math.Round(8.0 * scaleX), (int)Math.Round(100.0 * scaleY), (int)Math.Round(290.0 * scaleX), (int)Math.Round(20.0 * scaleY));
				Rectangle noteFrame = new Rectangle((int)Math.Round(6.0 * scaleX), (int)Math.Round(123.0 * scaleY), (int)Math.Round(295.0 * scaleX), (int)Math.Round(40.0 * scaleY));
				Rectangle noteBox = new Rectangle((int)Math.Round(8.0 * scaleX), (int)Math.Round(130.0 * scaleY), (int)Math.Round(290.0 * scaleX), (int)Math.Round(30.0 * scaleY));
				Rectangle totalBox = new Rectangle((int)Math.Round(201.0 * scaleX), (int)Math.Round(167.0 * scaleY), (int)Math.Round(75.0 * scaleX), (int)Math.Round(12.0 * scaleY));
				Rectangle controlledBox = new Rectangle((int)Math.Round(10.0 * scaleX), (int)Math.Round(169.0 * scaleY), (int)Math.Round(100.0 * scaleX), (int)Math.Round(12.0 * scaleY));
				Rectangle keepAwayBox = new Rectangle((int)Math.Round(110.0 * scaleX), (int)Math.Round(166.0 * scaleY), (int)Math.Round(75.0 * scaleX), (int)Math.Round(14.0 * scaleY));
				if (adh.Text == "")
				{
					e.HasMorePages = false;
					return;
				}
				e.Graphics.DrawRectangle(Pens.Black, borderBox);
				e.Graphics.DrawRectangle(Pens.Black, nameBox);
				e.Graphics.DrawRectangle(Pens.Black, dateBox);
				e.Graphics.DrawRectangle(Pens.White, medicineBox);
				e.Graphics.DrawRectangle(Pens.Black, doseFrame);
				e.Graphics.DrawRectangle(Pens.White, doseBox);
				e.Graphics.DrawRectangle(Pens.Black, noteFrame);
				e.Graphics.DrawRectangle(Pens.White, noteBox);
				e.Graphics.DrawRectangle(Pens.White, totalBox);
				e.Graphics.DrawString(header, italicFont, Brushes.Black, borderBox, centerFormat);
				e.Graphics.DrawString("NAMA : " + aaw.Text, boldFont, Brushes.Black, nameBox, leftFormat);
				e.Graphics.DrawString("TARIKH : " + Dx0_zQs9py1.Value.ToString("dd MMMM yyyy"), boldFont, Brushes.Black, dateBox, leftFormat);
				switch (Kjd02kPosMm4)
				{
					case 1:
					{
						if (Bew60Cw.Text == "")
						{
							Kjd02kPosMm4 += 1;
							e.HasMorePages = false;
							lastItem = true;
						}
						string dose = "";
						if (ky4Z8jMsE1.Contains("Minum ") & sm9KL2ok1rdJY.Contains("ml"))
						{
							double amount = Conversions.ToDouble(acb.Text) / Conversions.ToDouble(abx.Text);
							dose = Conversions.ToString(Math.Round(amount, 1));
						}
						else if (ky4Z8jMsE1.Contains("Sapu "))
						{
							dose = "";
						}
						else
						{
							double amount = Conversions.ToDouble(acb.Text) / Conversions.ToDouble(abx.Text);
							dose = FormatDoseFraction(amount);
						}
						e.Graphics.DrawString(adh.Text, boldFont, Brushes.Black, medicineBox, centerFormat);
						if (!string.IsNullOrEmpty(ky4Z8jMsE1) | !string.IsNullOrEmpty(sm9KL2ok1rdJY))
						{
							e.Graphics.DrawString(ky4Z8jMsE1 + dose + sm9KL2ok1rdJY + aca.Text + " kali sehari", largeFont, Brushes.Black, doseBox, centerFormat);
						}
						e.Graphics.DrawString(ny8L5Njxwk7, boldFont, Brushes.Black, noteBox, centerFormat);
						e.Graphics.DrawString("Jumlah: " + abz.Text, boldFont, Brushes.Black, totalBox, leftFormat);
						e.Graphics.DrawString("UBAT TERKAWAL", warningFont, Brushes.Black, controlledBox, leftFormat);
						e.Graphics.DrawString("JAUHI DARIPADA KANAK - KANAK", smallFont, Brushes.Black, keepAwayBox, leftFormat);
						break;
					}
					case 2:
					{
						if (adi.Text == "")
						{
							Kjd02kPosMm4 += 1;
							e.HasMorePages = false;
							lastItem = true;
						}
						string dose = "";
						if (ip3TX2pdc.Contains("Minum ") & Rda2g4Nt7.Contains("ml"))
						{
							double amount = Conversions.ToDouble(gj0ZE.Text) / Conversions.ToDouble(yTc4ns8F6pXpq.Text);
							dose = Conversions.ToString(Math.Round(amount, 1));
						}
						else if (ip3TX2pdc.Contains("Sapu "))
						{
							dose = "";
						}
						else
						{
							double amount = Conversions.ToDouble(gj0ZE.Text) / Conversions.ToDouble(yTc4ns8F6pXpq.Text);
							dose = FormatDoseFraction(amount);
						}
						e.Graphics.DrawString(Bew60Cw.Text, boldFont, Brushes.Black, medicineBox, centerFormat);
						e.Graphics.DrawString(ip3TX2pdc + dose + Rda2g4Nt7 + Ls3sa.Text + " kali sehari", largeFont, Brushes.Black, doseBox, centerFormat);
						e.Graphics.DrawString(ma9Ai2RzqTr, boldFont, Brushes.Black, noteBox, centerFormat);
						e.Graphics.DrawString("Jumlah: " + db5W0rFcya6Yg.Text, boldFont, Brushes.Black, totalBox, leftFormat);
						e.Graphics.DrawString("UBAT TERKAWAL", warningFont, Brushes.Black, controlledBox, leftFormat);
						e.Graphics.DrawString("JAUHI DARIPADA KANAK - KANAK", smallFont, Brushes.Black, keepAwayBox, leftFormat);
						break;
					}
					case 3:
					{
						if (ex0RSfp17MymXd.Text == "")
						{
							Kjd02kPosMm4 += 1;
							e.HasMorePages = false;
							lastItem = true;
						}
						string dose = "";
						if (gKs45jMbke.Contains("Minum ") & Az5gx6tZxnB3.Contains("ml"))
						{
							double amount = Conversions.ToDouble(Jke5to1M.Text) / Conversions.ToDouble(adj.Text);
							dose = Conversions.ToString(Math.Round(amount, 1));
						}
						else if (gKs45jMbke.Contains("Sapu "))
						{
							dose = "";
						}
						else
						{
							double amount = Conversions.ToDouble(Jke5to1M.Text) / Conversions.ToDouble(adj.Text);
							dose = FormatDoseFraction(amount);
						}
						e.Graphics.DrawString(adi.Text, boldFont, Brushes.Black, medicineBox, centerFormat);
						e.Graphics.DrawString(gKs45jMbke + dose + Az5gx6tZxnB3 + Leg8dw5H.Text + " kali sehari", largeFont, Brushes.Black, doseBox, centerFormat);
						e.Graphics.DrawString(cs, boldFont, Brushes.Black, noteBox, centerFormat);
						e.Graphics.DrawString("Jumlah: " + Fe5bo3EwNa1e2f.Text, boldFont, Brushes.Black, totalBox, leftFormat);
						e.Graphics.DrawString("UBAT TERKAWAL", warningFont, Brushes.Black, controlledBox, leftFormat);
						e.Graphics.DrawString("JAUHI DARIPADA KANAK - KANAK", smallFont, Brushes.Black, keepAwayBox, leftFormat);
						break;
					}
					case 4:
					{
						if (pd0JQ.Text == "")
						{
							Kjd02kPosMm4 += 1;
							e.HasMorePages = false;
							lastItem = true;
						}
						string dose = "";
						if (cx.Contains("Minum ") & cy.Contains("ml"))
						{
							double amount = Conversions.ToDouble(Gyf7o2Aznx9Ng.Text) / Conversions.ToDouble(jLk6_r2TfYq9dz.Text);
							dose = Conversions.ToString(Math.Round(amount, 1));
						}
						else if (cx.Contains("Sapu "))
						{
							dose = "";
						}
						else
						{
							double amount = Conversions.ToDouble(Gyf7o2Aznx9Ng.Text) / Conversions.ToDouble(jLk6_r2TfYq9dz.Text);
							dose = FormatDoseFraction(amount);
						}
						e.Graphics.DrawString(ex0RSfp17MymXd.Text, boldFont, Brushes.Black, medicineBox, centerFormat);
						e.Graphics.DrawString(cx + dose + cy + yg3M6cBmE7isfL.Text + " kali sehari", largeFont, Brushes.Black, doseBox, centerFormat);
						e.Graphics.DrawString(gBp86c, boldFont, Brushes.Black, noteBox, centerFormat);
						e.Graphics.DrawString("Jumlah: " + mf1EYw.Text, boldFont, Brushes.Black, totalBox, leftFormat);
						e.Graphics.DrawString("UBAT TERKAWAL", warningFont, Brushes.Black, controlledBox, leftFormat);
						e.Graphics.DrawString("JAUHI DARIPADA KANAK - KANAK", smallFont, Brushes.Black, keepAwayBox, leftFormat);
						break;
					}
					case 5:
					{
						if (Nep1c5zR.Text == "")
						{
							Kjd02kPosMm4 += 1;
							e.HasMorePages = false;
							lastItem = true;
						}
						string dose = "";
						if (Tn6n3.Contains("Minum ") & Cc1xdE.Contains("ml"))
						{
							double amount = Conversions.ToDouble(Wca7cX2gf0fH.Text) / Conversions.ToDouble(aci.Text);
							dose = Conversions.ToString(Math.Round(amount, 1));
						}
						else if (Tn6n3.Contains("Sapu "))
						{
							dose = "";
						}
						else
						{
							double amount = Conversions.ToDouble(Wca7cX2gf0fH.Text) / Conversions.ToDouble(aci.Text);
							dose = FormatDoseFraction(amount);
						}
						e.Graphics.DrawString(pd0JQ.Text, boldFont, Brushes.Black, medicineBox, centerFormat);
						e.Graphics.DrawString(Tn6n3 + dose + Cc1xdE + cx0DkXj6nw4R.Text + " kali sehari", largeFont, Brushes.Black, doseBox, centerFormat);
						e.Graphics.DrawString(Nkg2bE5fT, boldFont, Brushes.Black, noteBox, centerFormat);
						e.Graphics.DrawString("Jumlah: " + qJi1Rw8m0BcmP.Text, boldFont, Brushes.Black, totalBox, leftFormat);
						e.Graphics.DrawString("UBAT TERKAWAL", warningFont, Brushes.Black, controlledBox, leftFormat);
						e.Graphics.DrawString("JAUHI DARIPADA KANAK - KANAK", smallFont, Brushes.Black, keepAwayBox, leftFormat);
						break;
					}
					case 6:
					{
						if (adg.Text == "")
						{
							Kjd02kPosMm4 += 1;
							e.HasMorePages = false;
							lastItem = true;
						}
						string dose = "";
						if (pFg1Z6ei3no.Contains("Minum ") & cz.Contains("ml"))
						{
							double amount = Conversions.ToDouble(acn.Text) / Conversions.ToDouble(acj.Text);
							dose = Conversions.ToString(Math.Round(amount, 1));
						}
						else if (pFg1Z6ei3no.Contains("Sapu "))
						{
							dose = "";
						}
						else
						{
							double amount = Conversions.ToDouble(acn.Text) / Conversions.ToDouble(acj.Text);
							dose = FormatDoseFraction(amount);
						}
						e.Graphics.DrawString(Nep1c5zR.Text, boldFont, Brushes.Black, medicineBox, centerFormat);
						e.Graphics.DrawString(pFg1Z6ei3no + dose + cz + Ei1orMe53y_PW.Text + " kali sehari", largeFont, Brushes.Black, doseBox, centerFormat);
						e.Graphics.DrawString(tx9Zo7RgdT, boldFont, Brushes.Black, noteBox, centerFormat);
						e.Graphics.DrawString("Jumlah: " + Cf3mq9Jc.Text, boldFont, Brushes.Black, totalBox, leftFormat);
						e.Graphics.DrawString("UBAT TERKAWAL", warningFont, Brushes.Black, controlledBox, leftFormat);
						e.Graphics.DrawString("JAUHI DARIPADA KANAK - KANAK", smallFont, Brushes.Black, keepAwayBox, leftFormat);
						break;
					}
					case 7:
					{
						if (adk.Text == "")
						{
							Kjd02kPosMm4 += 1;
							e.HasMorePages = false;
							lastItem = true;
						}
						string dose = "";
						if (da.Contains("Minum ") & w_8ScCm1X6agyK.Contains("ml"))
						{
							double amount = Conversions.ToDouble(aco.Text) / Conversions.ToDouble(nKf5qe1AEbf7_.Text);
							dose = Conversions.ToString(Math.Round(amount, 1));
						}
						else if (da.Contains("Sapu "))
						{
							dose = "";
						}
						else
						{
							double amount = Conversions.ToDouble(aco.Text) / Conversions.ToDouble(nKf5qe1AEbf7_.Text);
							dose = FormatDoseFraction(amount);
						}
						e.Graphics.DrawString(adg.Text, boldFont, Brushes.Black, medicineBox, centerFormat);
						e.Graphics.DrawString(da + dose + w_8ScCm1X6agyK + acq.Text + " kali sehari", largeFont, Brushes.Black, doseBox, centerFormat);
						e.Graphics.DrawString(ct, boldFont, Brushes.Black, noteBox, centerFormat);
						e.Graphics.DrawString("Jumlah: " + act.Text, boldFont, Brushes.Black, totalBox, leftFormat);
						e.Graphics.DrawString("UBAT TERKAWAL", warningFont, Brushes.Black, controlledBox, leftFormat);
						e.Graphics.DrawString("JAUHI DARIPADA KANAK - KANAK", smallFont, Brushes.Black, keepAwayBox, leftFormat);
						break;
					}
					case 8:
					{
						if (Bq6jg.Text == "")
						{
							Kjd02kPosMm4 += 1;
							e.HasMorePages = false;
							lastItem = true;
						}
						string dose = "";
						if (D_j3f1B.Contains("Minum ") & db.Contains("ml"))
						{
							double amount = Conversions.ToDouble(Fiy8z3gC1Qqqa.Text) / Conversions.ToDouble(bLy4d8DnJc5.Text);
							dose = Conversions.ToString(Math.Round(amount, 1));
						}
						else if (D_j3f1B.Contains("Sapu "))
						{
							dose = "";
						}
						else
						{
							double amount = Conversions.ToDouble(Fiy8z3gC1Qqqa.Text) / Conversions.ToDouble(bLy4d8DnJc5.Text);
							dose = FormatDoseFraction(amount);
						}
						e.Graphics.DrawString(adk.Text, boldFont, Brushes.Black, medicineBox, centerFormat);
						e.Graphics.DrawString(D_j3f1B + dose + db + jp4P1fJqQ6rpm.Text + " kali sehari", largeFont, Brushes.Black, doseBox, centerFormat);
						e.Graphics.DrawString(dt8Md, boldFont, Brushes.Black, noteBox, centerFormat);
						e.Graphics.DrawString("Jumlah: " + acu.Text, boldFont, Brushes.Black, totalBox, leftFormat);
						e.Graphics.DrawString("UBAT TERKAWAL", warningFont, Brushes.Black, controlledBox, leftFormat);
						e.Graphics.DrawString("JAUHI DARIPADA KANAK - KANAK", smallFont, Brushes.Black, keepAwayBox, leftFormat);
						break;
					}
					case 9:
					{
						if (Xr4zi3Lj.Text == "")
						{
							Kjd02kPosMm4 += 1;
							e.HasMorePages = false;
							lastItem = true;
						}
						string dose = "";
						if (dc.Contains("Minum ") & dd.Contains("ml"))
						{
							double amount = Conversions.ToDouble(fXc08gaSHt5f.Text) / Conversions.ToDouble(pz0K3EqcMr1pa.Text);
							dose = Conversions.ToString(Math.Round(amount, 1));
						}
						else if (dc.Contains("Sapu "))
						{
							dose = "";
						}
						else
						{
							double amount = Conversions.ToDouble(fXc08gaSHt5f.Text) / Conversions.ToDouble(pz0K3EqcMr1pa.Text);
							dose = FormatDoseFraction(amount);
						}
						e.Graphics.DrawString(Bq6jg.Text, boldFont, Brushes.Black, medicineBox, centerFormat);
						e.Graphics.DrawString(dc + dose + dd + gn9SxDi6Lf4.Text + " kali sehari", largeFont, Brushes.Black, doseBox, centerFormat);
						e.Graphics.DrawString(mJt6ps1DSfk0e7, boldFont, Brushes.Black, noteBox, centerFormat);
						e.Graphics.DrawString("Jumlah: " + Wt3nq9Nn7Soij.Text, boldFont, Brushes.Black, totalBox, leftFormat);
						e.Graphics.DrawString("UBAT TERKAWAL", warningFont, Brushes.Black, controlledBox, leftFormat);
						e.Graphics.DrawString("JAUHI DARIPADA KANAK - KANAK", smallFont, Brushes.Black, keepAwayBox, leftFormat);
						break;
					}
					case 10:
					{
						string dose = "";
						if (Wem65KinB.Contains("Minum ") & Hid6pN1.Contains("ml"))
						{
							double amount = Conversions.ToDouble(acp.Text) / Conversions.ToDouble(Qpe65.Text);
							dose = Conversions.ToString(Math.Round(amount, 1));
						}
						else if (Wem65KinB.Contains("Sapu "))
						{
							dose = "";
						}
						else
						{
							double amount = Conversions.ToDouble(acp.Text) / Conversions.ToDouble(Qpe65.Text);
							dose = FormatDoseFraction(amount);
						}
						e.Graphics.DrawString(Xr4zi3Lj.Text, boldFont, Brushes.Black, medicineBox, centerFormat);
						e.Graphics.DrawString(Wem65KinB + dose + Hid6pN1 + eE_1sr5Bg.Text + " kali sehari", largeFont, Brushes.Black, doseBox, centerFormat);
						e.Graphics.DrawString(bb0CKn, boldFont, Brushes.Black, noteBox, centerFormat);
						e.Graphics.DrawString("Jumlah: " + acv.Text, boldFont, Brushes.Black, totalBox, leftFormat);
						e.Graphics.DrawString("UBAT TERKAWAL", warningFont, Brushes.Black, controlledBox, leftFormat);
						e.Graphics.DrawString("JAUHI DARIPADA KANAK - KANAK", smallFont, Brushes.Black, keepAwayBox, leftFormat);
						break;
					}
				}
				Kjd02kPosMm4 += 1;
				if (Kjd02kPosMm4 <= 10 & !lastItem)
				{
					e.HasMorePages = true;
				}
				else
				{
					e.HasMorePages = false;
					return;
				}
			}
			catch (Exception ex)
			{
				Interaction.MsgBox(ex.Message, MsgBoxStyle.OkCancel, "Print Error");
			}
			finally
			{
				italicFont?.Dispose();
				boldFont?.Dispose();
				largeFont?.Dispose();
				warningFont?.Dispose();
				smallFont?.Dispose();
				leftFormat.Dispose();
				centerFormat.Dispose();
			}
		}

		public string FormatDoseFraction(double value)
		{
			value = Math.Round(value, 2);
			if (value % 1.0 == 0.5)
			{
				if (!(value < 1.0))
				{
					return string.Format("{0} ½", Math.Floor(value));
				}
				return string.Format("½", Math.Floor(value));
			}
			if (value % 1.0 == 0.75)
			{
				if (!(value < 1.0))
				{
					return string.Format("{0} ¾", Math.Floor(value));
				}
				return string.Format("¾", Math.Floor(value));
			}
			if (value % 1.0 == 0.25)
			{
				if (!(value < 1.0))
				{
					return string.Format("{0} ¼", Math.Floor(value));
				}
				return string.Format("¼", Math.Floor(value));
			}
			return value.ToString();
		}
	}
}
