/*
 * Prints one medicine label per page, one page per filled slot, with each slot's text boxes and
 * matching wayN, unitN and noteN strings. The printDocument_PrintPage handler reads the label size
 * from the form, scales a fixed layout and its fonts to it, and draws the header, patient name and
 * date. It then draws the medicine slot picked by the labelNumber field, and FormatDoseFraction
 * turns that slot's computed dose into text. labelNumber is shared state across pages: each call
 * advances it, and the handler sets HasMorePages so the next call prints the next slot. Printing
 * stops at the first empty medicine slot or after slot 10.
 */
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
		/// <summary>
		/// Runs once per printed page. Which slot it draws depends only on labelNumber as left by
		/// the previous page, so that field must point at the first slot before printing starts.
		/// </summary>
		private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
		{
			// Size of the reference layout in the same units as the scaled label size below. Every
			// rectangle coordinate and font size further down is given against this layout.
			double baseHeight = 188.9763779527559;
			double baseWidth = 307.0866141732284;
			// Both formats and all five fonts are created before the try block or assigned inside
			// it, so the finally block can dispose whichever of them exist, even after an early
			// return or an exception.
			StringFormat leftFormat = new StringFormat();
			StringFormat centerFormat = new StringFormat();
			Font italicFont = null, boldFont = null, largeFont = null, warningFont = null, smallFont = null;
			try
			{
				double scaleY = (Conversions.ToDouble(labelHeightTextBox.Text) - 2.0) / 25.4 * 100.0 / baseHeight;
				double scaleX = (Conversions.ToDouble(labelWidthTextBox.Text) - 2.0) / 25.4 * 100.0 / baseWidth;
				// Fonts can't stretch unevenly, so their sizes use the mean of the two axis
				// scales, while rectangles use scaleX and scaleY separately.
				double scale = (scaleY + scaleX) / 2.0;
				bool lastItem = false;
				// At scale 1.0 the sizes are 8, 13, 6 and 5 points. A scale small enough to round
				// a size to 0 makes the Font constructor throw, which ends up in the catch block.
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
				// The outer frame of the whole label. The header text is centred across its top.
				Rectangle borderBox = new Rectangle((int)Math.Round(6.0 * scaleX), (int)Math.Round(5.0 * scaleY), (int)Math.Round(295.0 * scaleX), (int)Math.Round(178.0 * scaleY));
				// nameBox spans y 20–65 and dateBox spans y 45–65 in the reference layout, so the
				// date line sits inside the lower part of the name frame.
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
				// With no first medicine there is nothing to print: the job ends before anything
				// is drawn, and labelNumber is left unchanged.
				if (medicineTextBox1.Text == "")
				{
					e.HasMorePages = false;
					return;
				}
				// Black outlines mark the visible frames. The text areas get white outlines, so no
				// border shows for them on white paper.
				e.Graphics.DrawRectangle(Pens.Black, borderBox);
				e.Graphics.DrawRectangle(Pens.Black, nameBox);
				e.Graphics.DrawRectangle(Pens.Black, dateBox);
				e.Graphics.DrawRectangle(Pens.White, medicineBox);
				e.Graphics.DrawRectangle(Pens.Black, doseFrame);
				e.Graphics.DrawRectangle(Pens.White, doseBox);
				e.Graphics.DrawRectangle(Pens.Black, noteFrame);
				e.Graphics.DrawRectangle(Pens.White, noteBox);
				e.Graphics.DrawRectangle(Pens.White, totalBox);
				e.Graphics.DrawString(headerTextBox.Text, italicFont, Brushes.Black, borderBox, centerFormat);
				e.Graphics.DrawString("NAMA : " + patientNameTextBox.Text, boldFont, Brushes.Black, nameBox, leftFormat);
				// The month name follows the current culture.
				e.Graphics.DrawString("TARIKH : " + datePicker.Value.ToString("dd MMMM yyyy"), boldFont, Brushes.Black, dateBox, leftFormat);
				// labelNumber picks the slot to draw. If it is outside 1–10, no case matches, only
				// the header, name and date are drawn, and the check below ends the job.
				switch (labelNumber)
				{
					case 1:
					{
						// When the next slot's medicine is empty, this is the last label.
						// labelNumber gets an extra increment and lastItem is set, so the check
						// after the switch sets HasMorePages to false. For example, with slots 1
						// and 2 filled and labelNumber at 1 on the first page: page 1 prints slot
						// 1 and leaves labelNumber at 2, and page 2 prints slot 2, sees slot 3
						// empty, and stops with labelNumber at 4.
						if (medicineTextBox2.Text == "")
						{
							labelNumber += 1;
							e.HasMorePages = false;
							lastItem = true;
						}
						string dose = "";
						// Three ways to build the dose text. With way1 containing "Minum " and
						// unit1 containing "ml", the dose divided by the strength is shown to one
						// decimal, e.g. 250/125 gives "2". With "Sapu " no amount is shown.
						// Anything else goes through FormatDoseFraction, e.g. 250/500 gives "½".
						// The & evaluates both Contains calls, so way1 and unit1 must both be
						// non-null.
						if (way1.Contains("Minum ") & unit1.Contains("ml"))
						{
							// A strength of zero gives Infinity or NaN rather than an exception,
							// and that value is then printed.
							double amount = Conversions.ToDouble(doseTextBox1.Text) / Conversions.ToDouble(strengthTextBox1.Text);
							dose = Conversions.ToString(Math.Round(amount, 1));
						}
						else if (way1.Contains("Sapu "))
						{
							dose = "";
						}
						else
						{
							double amount = Conversions.ToDouble(doseTextBox1.Text) / Conversions.ToDouble(strengthTextBox1.Text);
							dose = FormatDoseFraction(amount);
						}
						e.Graphics.DrawString(medicineTextBox1.Text, boldFont, Brushes.Black, medicineBox, centerFormat);
						// Only slot 1 skips the dose line when both way1 and unit1 are null or
						// empty. Slots 2–10 always draw it.
						if (!string.IsNullOrEmpty(way1) | !string.IsNullOrEmpty(unit1))
						{
							// The dose line is built by joining way1, the amount, unit1, the
							// times-per-day text and a fixed suffix with no separators, so any
							// spacing must already be inside those pieces.
							e.Graphics.DrawString(way1 + dose + unit1 + timesTextBox1.Text + " kali sehari", largeFont, Brushes.Black, doseBox, centerFormat);
						}
						e.Graphics.DrawString(note1, boldFont, Brushes.Black, noteBox, centerFormat);
						e.Graphics.DrawString("Jumlah: " + totalTextBox1.Text, boldFont, Brushes.Black, totalBox, leftFormat);
						// These two fixed warning lines are printed on every slot's label, with
						// the smaller fonts at the bottom edge.
						e.Graphics.DrawString("UBAT TERKAWAL", warningFont, Brushes.Black, controlledBox, leftFormat);
						e.Graphics.DrawString("JAUHI DARIPADA KANAK - KANAK", smallFont, Brushes.Black, keepAwayBox, leftFormat);
						break;
					}
					case 2:
					{
						// Slots 2 to 9 repeat slot 1's steps on their own fields: the look-ahead
						// at the next medicine box, the three-way dose text, then the same boxes
						// and fixed lines.
						if (medicineTextBox3.Text == "")
						{
							labelNumber += 1;
							e.HasMorePages = false;
							lastItem = true;
						}
						string dose = "";
						// Same dose rules as slot 1, using way2, unit2 and the slot-2 dose and
						// strength boxes.
						if (way2.Contains("Minum ") & unit2.Contains("ml"))
						{
							double amount = Conversions.ToDouble(doseTextBox2.Text) / Conversions.ToDouble(strengthTextBox2.Text);
							dose = Conversions.ToString(Math.Round(amount, 1));
						}
						else if (way2.Contains("Sapu "))
						{
							dose = "";
						}
						else
						{
							double amount = Conversions.ToDouble(doseTextBox2.Text) / Conversions.ToDouble(strengthTextBox2.Text);
							dose = FormatDoseFraction(amount);
						}
						e.Graphics.DrawString(medicineTextBox2.Text, boldFont, Brushes.Black, medicineBox, centerFormat);
						e.Graphics.DrawString(way2 + dose + unit2 + timesTextBox2.Text + " kali sehari", largeFont, Brushes.Black, doseBox, centerFormat);
						e.Graphics.DrawString(note2, boldFont, Brushes.Black, noteBox, centerFormat);
						e.Graphics.DrawString("Jumlah: " + totalTextBox2.Text, boldFont, Brushes.Black, totalBox, leftFormat);
						e.Graphics.DrawString("UBAT TERKAWAL", warningFont, Brushes.Black, controlledBox, leftFormat);
						e.Graphics.DrawString("JAUHI DARIPADA KANAK - KANAK", smallFont, Brushes.Black, keepAwayBox, leftFormat);
						break;
					}
					case 3:
					{
						if (medicineTextBox4.Text == "")
						{
							labelNumber += 1;
							e.HasMorePages = false;
							lastItem = true;
						}
						string dose = "";
						// Same dose rules, using the slot-3 fields.
						if (way3.Contains("Minum ") & unit3.Contains("ml"))
						{
							double amount = Conversions.ToDouble(doseTextBox3.Text) / Conversions.ToDouble(strengthTextBox3.Text);
							dose = Conversions.ToString(Math.Round(amount, 1));
						}
						else if (way3.Contains("Sapu "))
						{
							dose = "";
						}
						else
						{
							double amount = Conversions.ToDouble(doseTextBox3.Text) / Conversions.ToDouble(strengthTextBox3.Text);
							dose = FormatDoseFraction(amount);
						}
						e.Graphics.DrawString(medicineTextBox3.Text, boldFont, Brushes.Black, medicineBox, centerFormat);
						e.Graphics.DrawString(way3 + dose + unit3 + timesTextBox3.Text + " kali sehari", largeFont, Brushes.Black, doseBox, centerFormat);
						e.Graphics.DrawString(note3, boldFont, Brushes.Black, noteBox, centerFormat);
						e.Graphics.DrawString("Jumlah: " + totalTextBox3.Text, boldFont, Brushes.Black, totalBox, leftFormat);
						e.Graphics.DrawString("UBAT TERKAWAL", warningFont, Brushes.Black, controlledBox, leftFormat);
						e.Graphics.DrawString("JAUHI DARIPADA KANAK - KANAK", smallFont, Brushes.Black, keepAwayBox, leftFormat);
						break;
					}
					case 4:
					{
						if (medicineTextBox5.Text == "")
						{
							labelNumber += 1;
							e.HasMorePages = false;
							lastItem = true;
						}
						string dose = "";
						// Same dose rules, using the slot-4 fields.
						if (way4.Contains("Minum ") & unit4.Contains("ml"))
						{
							double amount = Conversions.ToDouble(doseTextBox4.Text) / Conversions.ToDouble(strengthTextBox4.Text);
							dose = Conversions.ToString(Math.Round(amount, 1));
						}
						else if (way4.Contains("Sapu "))
						{
							dose = "";
						}
						else
						{
							double amount = Conversions.ToDouble(doseTextBox4.Text) / Conversions.ToDouble(strengthTextBox4.Text);
							dose = FormatDoseFraction(amount);
						}
						e.Graphics.DrawString(medicineTextBox4.Text, boldFont, Brushes.Black, medicineBox, centerFormat);
						e.Graphics.DrawString(way4 + dose + unit4 + timesTextBox4.Text + " kali sehari", largeFont, Brushes.Black, doseBox, centerFormat);
						e.Graphics.DrawString(note4, boldFont, Brushes.Black, noteBox, centerFormat);
						e.Graphics.DrawString("Jumlah: " + totalTextBox4.Text, boldFont, Brushes.Black, totalBox, leftFormat);
						e.Graphics.DrawString("UBAT TERKAWAL", warningFont, Brushes.Black, controlledBox, leftFormat);
						e.Graphics.DrawString("JAUHI DARIPADA KANAK - KANAK", smallFont, Brushes.Black, keepAwayBox, leftFormat);
						break;
					}
					case 5:
					{
						if (medicineTextBox6.Text == "")
						{
							labelNumber += 1;
							e.HasMorePages = false;
							lastItem = true;
						}
						string dose = "";
						// Same dose rules, using the slot-5 fields.
						if (way5.Contains("Minum ") & unit5.Contains("ml"))
						{
							double amount = Conversions.ToDouble(doseTextBox5.Text) / Conversions.ToDouble(strengthTextBox5.Text);
							dose = Conversions.ToString(Math.Round(amount, 1));
						}
						else if (way5.Contains("Sapu "))
						{
							dose = "";
						}
						else
						{
							double amount = Conversions.ToDouble(doseTextBox5.Text) / Conversions.ToDouble(strengthTextBox5.Text);
							dose = FormatDoseFraction(amount);
						}
						e.Graphics.DrawString(medicineTextBox5.Text, boldFont, Brushes.Black, medicineBox, centerFormat);
						e.Graphics.DrawString(way5 + dose + unit5 + timesTextBox5.Text + " kali sehari", largeFont, Brushes.Black, doseBox, centerFormat);
						e.Graphics.DrawString(note5, boldFont, Brushes.Black, noteBox, centerFormat);
						e.Graphics.DrawString("Jumlah: " + totalTextBox5.Text, boldFont, Brushes.Black, totalBox, leftFormat);
						e.Graphics.DrawString("UBAT TERKAWAL", warningFont, Brushes.Black, controlledBox, leftFormat);
						e.Graphics.DrawString("JAUHI DARIPADA KANAK - KANAK", smallFont, Brushes.Black, keepAwayBox, leftFormat);
						break;
					}
					case 6:
					{
						if (medicineTextBox7.Text == "")
						{
							labelNumber += 1;
							e.HasMorePages = false;
							lastItem = true;
						}
						string dose = "";
						// Same dose rules, using the slot-6 fields.
						if (way6.Contains("Minum ") & unit6.Contains("ml"))
						{
							double amount = Conversions.ToDouble(doseTextBox6.Text) / Conversions.ToDouble(strengthTextBox6.Text);
							dose = Conversions.ToString(Math.Round(amount, 1));
						}
						else if (way6.Contains("Sapu "))
						{
							dose = "";
						}
						else
						{
							double amount = Conversions.ToDouble(doseTextBox6.Text) / Conversions.ToDouble(strengthTextBox6.Text);
							dose = FormatDoseFraction(amount);
						}
						e.Graphics.DrawString(medicineTextBox6.Text, boldFont, Brushes.Black, medicineBox, centerFormat);
						e.Graphics.DrawString(way6 + dose + unit6 + timesTextBox6.Text + " kali sehari", largeFont, Brushes.Black, doseBox, centerFormat);
						e.Graphics.DrawString(note6, boldFont, Brushes.Black, noteBox, centerFormat);
						e.Graphics.DrawString("Jumlah: " + totalTextBox6.Text, boldFont, Brushes.Black, totalBox, leftFormat);
						e.Graphics.DrawString("UBAT TERKAWAL", warningFont, Brushes.Black, controlledBox, leftFormat);
						e.Graphics.DrawString("JAUHI DARIPADA KANAK - KANAK", smallFont, Brushes.Black, keepAwayBox, leftFormat);
						break;
					}
					case 7:
					{
						if (medicineTextBox8.Text == "")
						{
							labelNumber += 1;
							e.HasMorePages = false;
							lastItem = true;
						}
						string dose = "";
						// Same dose rules, using the slot-7 fields.
						if (way7.Contains("Minum ") & unit7.Contains("ml"))
						{
							double amount = Conversions.ToDouble(doseTextBox7.Text) / Conversions.ToDouble(strengthTextBox7.Text);
							dose = Conversions.ToString(Math.Round(amount, 1));
						}
						else if (way7.Contains("Sapu "))
						{
							dose = "";
						}
						else
						{
							double amount = Conversions.ToDouble(doseTextBox7.Text) / Conversions.ToDouble(strengthTextBox7.Text);
							dose = FormatDoseFraction(amount);
						}
						e.Graphics.DrawString(medicineTextBox7.Text, boldFont, Brushes.Black, medicineBox, centerFormat);
						e.Graphics.DrawString(way7 + dose + unit7 + timesTextBox7.Text + " kali sehari", largeFont, Brushes.Black, doseBox, centerFormat);
						e.Graphics.DrawString(note7, boldFont, Brushes.Black, noteBox, centerFormat);
						e.Graphics.DrawString("Jumlah: " + totalTextBox7.Text, boldFont, Brushes.Black, totalBox, leftFormat);
						e.Graphics.DrawString("UBAT TERKAWAL", warningFont, Brushes.Black, controlledBox, leftFormat);
						e.Graphics.DrawString("JAUHI DARIPADA KANAK - KANAK", smallFont, Brushes.Black, keepAwayBox, leftFormat);
						break;
					}
					case 8:
					{
						if (medicineTextBox9.Text == "")
						{
							labelNumber += 1;
							e.HasMorePages = false;
							lastItem = true;
						}
						string dose = "";
						// Same dose rules, using the slot-8 fields.
						if (way8.Contains("Minum ") & unit8.Contains("ml"))
						{
							double amount = Conversions.ToDouble(doseTextBox8.Text) / Conversions.ToDouble(strengthTextBox8.Text);
							dose = Conversions.ToString(Math.Round(amount, 1));
						}
						else if (way8.Contains("Sapu "))
						{
							dose = "";
						}
						else
						{
							double amount = Conversions.ToDouble(doseTextBox8.Text) / Conversions.ToDouble(strengthTextBox8.Text);
							dose = FormatDoseFraction(amount);
						}
						e.Graphics.DrawString(medicineTextBox8.Text, boldFont, Brushes.Black, medicineBox, centerFormat);
						e.Graphics.DrawString(way8 + dose + unit8 + timesTextBox8.Text + " kali sehari", largeFont, Brushes.Black, doseBox, centerFormat);
						e.Graphics.DrawString(note8, boldFont, Brushes.Black, noteBox, centerFormat);
						e.Graphics.DrawString("Jumlah: " + totalTextBox8.Text, boldFont, Brushes.Black, totalBox, leftFormat);
						e.Graphics.DrawString("UBAT TERKAWAL", warningFont, Brushes.Black, controlledBox, leftFormat);
						e.Graphics.DrawString("JAUHI DARIPADA KANAK - KANAK", smallFont, Brushes.Black, keepAwayBox, leftFormat);
						break;
					}
					case 9:
					{
						// Slot 9 looks ahead at medicineTextBox10, the last slot.
						if (medicineTextBox10.Text == "")
						{
							labelNumber += 1;
							e.HasMorePages = false;
							lastItem = true;
						}
						string dose = "";
						if (way9.Contains("Minum ") & unit9.Contains("ml"))
						{
							double amount = Conversions.ToDouble(doseTextBox9.Text) / Conversions.ToDouble(strengthTextBox9.Text);
							dose = Conversions.ToString(Math.Round(amount, 1));
						}
						else if (way9.Contains("Sapu "))
						{
							dose = "";
						}
						else
						{
							double amount = Conversions.ToDouble(doseTextBox9.Text) / Conversions.ToDouble(strengthTextBox9.Text);
							dose = FormatDoseFraction(amount);
						}
						e.Graphics.DrawString(medicineTextBox9.Text, boldFont, Brushes.Black, medicineBox, centerFormat);
						e.Graphics.DrawString(way9 + dose + unit9 + timesTextBox9.Text + " kali sehari", largeFont, Brushes.Black, doseBox, centerFormat);
						e.Graphics.DrawString(note9, boldFont, Brushes.Black, noteBox, centerFormat);
						e.Graphics.DrawString("Jumlah: " + totalTextBox9.Text, boldFont, Brushes.Black, totalBox, leftFormat);
						e.Graphics.DrawString("UBAT TERKAWAL", warningFont, Brushes.Black, controlledBox, leftFormat);
						e.Graphics.DrawString("JAUHI DARIPADA KANAK - KANAK", smallFont, Brushes.Black, keepAwayBox, leftFormat);
						break;
					}
					case 10:
					{
						// Slot 10 has no next slot to check. The increment below takes labelNumber
						// to 11, which ends the job.
						string dose = "";
						if (way10.Contains("Minum ") & unit10.Contains("ml"))
						{
							double amount = Conversions.ToDouble(doseTextBox10.Text) / Conversions.ToDouble(strengthTextBox10.Text);
							dose = Conversions.ToString(Math.Round(amount, 1));
						}
						else if (way10.Contains("Sapu "))
						{
							dose = "";
						}
						else
						{
							double amount = Conversions.ToDouble(doseTextBox10.Text) / Conversions.ToDouble(strengthTextBox10.Text);
							dose = FormatDoseFraction(amount);
						}
						e.Graphics.DrawString(medicineTextBox10.Text, boldFont, Brushes.Black, medicineBox, centerFormat);
						e.Graphics.DrawString(way10 + dose + unit10 + timesTextBox10.Text + " kali sehari", largeFont, Brushes.Black, doseBox, centerFormat);
						e.Graphics.DrawString(note10, boldFont, Brushes.Black, noteBox, centerFormat);
						e.Graphics.DrawString("Jumlah: " + totalTextBox10.Text, boldFont, Brushes.Black, totalBox, leftFormat);
						e.Graphics.DrawString("UBAT TERKAWAL", warningFont, Brushes.Black, controlledBox, leftFormat);
						e.Graphics.DrawString("JAUHI DARIPADA KANAK - KANAK", smallFont, Brushes.Black, keepAwayBox, leftFormat);
						break;
					}
				}
				// Advances to the next slot for the next page. This step is skipped when an
				// exception jumps to the catch block, so labelNumber stays on the failing slot.
				labelNumber += 1;
				// Both tests must pass to ask for another page: the number is still within the ten
				// slots, and the current slot was not found to be the last.
				if (labelNumber <= 10 & !lastItem)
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
				// Shows the exception text, for example from a non-numeric size, dose or strength.
				// The dialog result is ignored, and HasMorePages is never set to true on this
				// path.
				Interaction.MsgBox(ex.Message, MsgBoxStyle.OkCancel, "Print Error");
			}
			finally
			{
				// The fonts may still be null if an exception happened before or while they were
				// created, so they are disposed only when present. This runs on every exit,
				// including the early returns.
				italicFont?.Dispose();
				boldFont?.Dispose();
				largeFont?.Dispose();
				warningFont?.Dispose();
				smallFont?.Dispose();
				leftFormat.Dispose();
				centerFormat.Dispose();
			}
		}

		/// <summary>
		/// Turns a dose amount into text, using ½, ¾ or ¼ signs for those quarter fractions and
		/// plain numbers otherwise.
		/// </summary>
		public string FormatDoseFraction(double value)
		{
			// Rounding to two places first lets near-quarters match exactly: 0.749 becomes 0.75.
			// Halves and quarters are exact in binary, so the equality tests below are reliable
			// after rounding.
			value = Math.Round(value, 2);
			// value % 1.0 is the fractional part for non-negative input, e.g. 2.5 % 1.0 = 0.5. A
			// negative value gives a negative remainder, matches none of the tests, and falls
			// through to the plain number.
			if (value % 1.0 == 0.5)
			{
				if (value >= 1.0)
				{
					// A value of 1 or more keeps its whole part: 2.5 gives "2 ½". Below 1 only the
					// sign is returned: 0.5 gives "½".
					return string.Format("{0} ½", Math.Floor(value));
				}
				return "½";
			}
			// 1.75 gives "1 ¾" and 0.75 gives "¾".
			if (value % 1.0 == 0.75)
			{
				if (value >= 1.0)
				{
					return string.Format("{0} ¾", Math.Floor(value));
				}
				return "¾";
			}
			// 3.25 gives "3 ¼" and 0.25 gives "¼".
			if (value % 1.0 == 0.25)
			{
				if (value >= 1.0)
				{
					return string.Format("{0} ¼", Math.Floor(value));
				}
				return "¼";
			}
			// Whole numbers and other fractions print as the rounded number in the current
			// culture's format: 2.0 gives "2" and 1.333 gives "1.33".
			return value.ToString();
		}
	}
}
