/*
 * Builds a Windows Forms screen with a header (label size, title, patient name and date) over a
 * grid of up to ten medicine rows, and prints them through one PrintDocument. The constructor
 * keeps each row's controls at the same index across the names, ways, doses, units, strengths,
 * times, notes and totals arrays. Clicking Cetak copies the way, unit and note texts into fields,
 * resets labelNumber and calls Print. On each page the unit-fixing handler runs before
 * printDocument_PrintPage.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace MedicineLabels
{
	public partial class LabelPrintForm
	{
		internal TextBox labelHeightTextBox, labelWidthTextBox, headerTextBox, patientNameTextBox;
		internal DateTimePicker datePicker;
		internal TextBox medicineTextBox1, medicineTextBox2, medicineTextBox3, medicineTextBox4, medicineTextBox5, medicineTextBox6, medicineTextBox7, medicineTextBox8, medicineTextBox9, medicineTextBox10;
		internal TextBox doseTextBox1, doseTextBox2, doseTextBox3, doseTextBox4, doseTextBox5, doseTextBox6, doseTextBox7, doseTextBox8, doseTextBox9, doseTextBox10;
		internal TextBox strengthTextBox1, strengthTextBox2, strengthTextBox3, strengthTextBox4, strengthTextBox5, strengthTextBox6, strengthTextBox7, strengthTextBox8, strengthTextBox9, strengthTextBox10;
		internal TextBox timesTextBox1, timesTextBox2, timesTextBox3, timesTextBox4, timesTextBox5, timesTextBox6, timesTextBox7, timesTextBox8, timesTextBox9, timesTextBox10;
		internal TextBox totalTextBox1, totalTextBox2, totalTextBox3, totalTextBox4, totalTextBox5, totalTextBox6, totalTextBox7, totalTextBox8, totalTextBox9, totalTextBox10;
		/// <summary>
		/// Copies of the way, unit and note texts, taken just before printing; fields numbered 1 to
		/// 10 hold array indexes 0 to 9.
		/// </summary>
		private string way1, way2, way3, way4, way5, way6, way7, way8, way9, way10;
		private string unit1, unit2, unit3, unit4, unit5, unit6, unit7, unit8, unit9, unit10;
		private string note1, note2, note3, note4, note5, note6, note7, note8, note9, note10;
		private int labelNumber;
		/// <summary>
		/// These arrays are filled once in the constructor, and index i is the same grid row in
		/// every array; the numbered medicine, dose, strength, times and total fields refer to the
		/// same TextBox objects.
		/// </summary>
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
			// Each assignment in the initializer both sets the named field and puts the control in
			// fields, so captions and fields must stay in the same order.
			Control[] fields = { labelHeightTextBox = new TextBox { Text = "50" }, labelWidthTextBox = new TextBox { Text = "80" }, headerTextBox = new TextBox(), patientNameTextBox = new TextBox(), datePicker = new DateTimePicker() };
			for (int i = 0; i < fields.Length; i++)
			{
				Place(new Label { Text = captions[i] }, 10, 10 + i * 27, 120);
				// Rows are 27 pixels apart from y = 10; only the two millimetre size fields are 60
				// pixels wide, the rest are 300.
				Place(fields[i], 130, 10 + i * 27, i < 2 ? 60 : 300);
			}
			names = new[] { medicineTextBox1 = new TextBox(), medicineTextBox2 = new TextBox(), medicineTextBox3 = new TextBox(), medicineTextBox4 = new TextBox(), medicineTextBox5 = new TextBox(), medicineTextBox6 = new TextBox(), medicineTextBox7 = new TextBox(), medicineTextBox8 = new TextBox(), medicineTextBox9 = new TextBox(), medicineTextBox10 = new TextBox() };
			doses = new[] { doseTextBox1 = new TextBox(), doseTextBox2 = new TextBox(), doseTextBox3 = new TextBox(), doseTextBox4 = new TextBox(), doseTextBox5 = new TextBox(), doseTextBox6 = new TextBox(), doseTextBox7 = new TextBox(), doseTextBox8 = new TextBox(), doseTextBox9 = new TextBox(), doseTextBox10 = new TextBox() };
			strengths = new[] { strengthTextBox1 = new TextBox(), strengthTextBox2 = new TextBox(), strengthTextBox3 = new TextBox(), strengthTextBox4 = new TextBox(), strengthTextBox5 = new TextBox(), strengthTextBox6 = new TextBox(), strengthTextBox7 = new TextBox(), strengthTextBox8 = new TextBox(), strengthTextBox9 = new TextBox(), strengthTextBox10 = new TextBox() };
			times = new[] { timesTextBox1 = new TextBox(), timesTextBox2 = new TextBox(), timesTextBox3 = new TextBox(), timesTextBox4 = new TextBox(), timesTextBox5 = new TextBox(), timesTextBox6 = new TextBox(), timesTextBox7 = new TextBox(), timesTextBox8 = new TextBox(), timesTextBox9 = new TextBox(), timesTextBox10 = new TextBox() };
			totals = new[] { totalTextBox1 = new TextBox(), totalTextBox2 = new TextBox(), totalTextBox3 = new TextBox(), totalTextBox4 = new TextBox(), totalTextBox5 = new TextBox(), totalTextBox6 = new TextBox(), totalTextBox7 = new TextBox(), totalTextBox8 = new TextBox(), totalTextBox9 = new TextBox(), totalTextBox10 = new TextBox() };
			string[] headings = { "Ubat", "Cara", "Dos", "Unit", "Kekuatan", "Kali sehari", "Catatan", "Jumlah" };
			int[] widths = { 150, 80, 50, 60, 60, 60, 170, 60 };
			for (int i = 0; i < names.Length; i++)
			{
				ways[i] = new ComboBox();
				// The spaces inside these item texts are kept as they stand and reach the way and
				// unit fields through the combo box Text.
				ways[i].Items.AddRange(new object[] { "Makan ", "Minum ", "Sapu " });
				units[i] = new ComboBox();
				units[i].Items.AddRange(new object[] { " biji ", "ml " });
				notes[i] = new TextBox();
				Control[] row = { names[i], ways[i], doses[i], units[i], strengths[i], times[i], notes[i], totals[i] };
				// x starts at 10 and moves right by the column width plus a 5 pixel gap, so Ubat
				// is at 10, Cara at 165 and Dos at 250.
				for (int c = 0, x = 10; c < row.Length; x += widths[c++] + 5)
				{
					// Headings are placed only once, at y = 145. Row i sits at 170 + i * 27, so
					// the tenth row is at 413, above the button at 450.
					if (i == 0)
					{
						Place(new Label { Text = headings[c] }, x, 145, widths[c]);
					}
					Place(row[c], x, 170 + i * 27, widths[c]);
				}
			}
			Place(printButton, 10, 450, 100);
			printButton.Click += printButton_Click;
			// PrintPage handlers run in the order they were added, so the unit change is applied
			// to e.Graphics before printDocument_PrintPage draws on that page.
			printDocument.PrintPage += DrawInHundredthsOfAnInch;
			printDocument.PrintPage += printDocument_PrintPage;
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
			// Mono.Runtime resolves only under Mono, so elsewhere the default page unit is left
			// alone.
			if (Type.GetType("Mono.Runtime") != null)
			{
				e.Graphics.PageUnit = GraphicsUnit.Point;
				// One unit now equals 0.72 point, which is 1/100 inch because an inch has 72
				// points; for example, 100 units become 72 points, or one inch.
				e.Graphics.ScaleTransform(0.72f, 0.72f);
			}
		}

		private void printButton_Click(object sender, EventArgs e)
		{
			// The texts are copied at the moment of the click, so printing uses the values that
			// are in the form when it starts.
			way1 = ways[0].Text;
			way2 = ways[1].Text;
			way3 = ways[2].Text;
			way4 = ways[3].Text;
			way5 = ways[4].Text;
			way6 = ways[5].Text;
			way7 = ways[6].Text;
			way8 = ways[7].Text;
			way9 = ways[8].Text;
			way10 = ways[9].Text;
			unit1 = units[0].Text;
			unit2 = units[1].Text;
			unit3 = units[2].Text;
			unit4 = units[3].Text;
			unit5 = units[4].Text;
			unit6 = units[5].Text;
			unit7 = units[6].Text;
			unit8 = units[7].Text;
			unit9 = units[8].Text;
			unit10 = units[9].Text;
			note1 = notes[0].Text;
			note2 = notes[1].Text;
			note3 = notes[2].Text;
			note4 = notes[3].Text;
			note5 = notes[4].Text;
			note6 = notes[5].Text;
			note7 = notes[6].Text;
			note8 = notes[7].Text;
			note9 = notes[8].Text;
			note10 = notes[9].Text;
			// This is reset on every click, so each print run begins with labelNumber at 1
			// whatever an earlier run left in it.
			labelNumber = 1;
			printDocument.Print();
		}
	}
}
