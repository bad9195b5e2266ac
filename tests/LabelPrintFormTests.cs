/*
 * Drives LabelPrintForm by filling its grid and clicking its print button. It then checks the
 * output either as PDF text from the default printer or as pages from a PreviewPrintController,
 * and also checks FormatDoseFraction against fixed values.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MedicineLabels;
using Xunit;

public class LabelPrintFormTests
{
	static readonly string[] Tablet = { "Paracetamol", "Makan ", "750", " biji ", "500", "3", "Selepas makan", "30" };
	static readonly string[] Syrup = { "Sirap Batuk", "Minum ", "125", "ml ", "25", "3", "Goncang dahulu", "100ml" };
	static readonly string[] Cream = { "Krim Kulit", "Sapu ", "", "", "", "2", "Luaran sahaja", "1 tiub" };

	/// <summary>
	/// Fills rows in order from the top, and a null row leaves that grid row empty. Each row array
	/// follows the column order name, way, dose, unit, strength, times, note, total.
	/// </summary>
	static LabelPrintForm Fill(params string[][] rows)
	{
		var form = new LabelPrintForm();
		form.headerTextBox.Text = "Klinik Sihat";
		form.patientNameTextBox.Text = "Ali bin Abu";
		for (int i = 0; i < rows.Length; i++)
		{
			Control[] row = { form.names[i], form.ways[i], form.doses[i], form.units[i], form.strengths[i], form.times[i], form.notes[i], form.totals[i] };
			for (int c = 0; rows[i] != null && c < row.Length; c++)
			{
				row[c].Text = rows[i][c];
			}
		}
		form.Show();
		return form;
	}

	static PreviewPageInfo[] PrintPreview(params string[][] rows)
	{
		// PerformClick goes through printButton_Click, so the way, unit and note snapshot still
		// happens. The preview controller renders pages to images, giving one PreviewPageInfo per
		// page.
		using (var form = Fill(rows))
		{
			var preview = new PreviewPrintController();
			form.printDocument.PrintController = preview;
			form.printButton.PerformClick();
			return preview.GetPreviewPageInfo();
		}
	}

	[Fact]
	public void PrintsOneLabelPerMedicine()
	{
		string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
		DateTime start = DateTime.Now.AddSeconds(-1);
		using (var form = Fill(Tablet, Syrup, Cream))
		{
			form.printButton.PerformClick();
		}
		string text = "";
		// Polls every 500 ms, for up to 30 seconds, for a PDF in the user's PDF folder written
		// since one second before printing, until pdftotext shows the third label's note.
		for (int i = 0; i < 60 && !text.Contains("Luaran sahaja"); i++)
		{
			Thread.Sleep(500);
			string pdf = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf").FirstOrDefault(f => File.GetLastWriteTime(f) >= start) : null;
			if (pdf != null)
			{
				var info = new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 };
				using (var process = Process.Start(info))
				{
					text = process.StandardOutput.ReadToEnd();
				}
			}
		}
		// pdftotext ends each page with a form feed, so three labels split into four parts.
		string[] pages = text.Split('\f');
		Assert.Equal(4, pages.Length);
		string[][] labels =
		{
			new[] { "Paracetamol", "Makan 1 ½ biji 3 kali sehari", "Selepas makan", "Jumlah: 30" },
			new[] { "Sirap Batuk", "Minum 5ml 3 kali sehari", "Goncang dahulu", "Jumlah: 100ml" },
			new[] { "Krim Kulit", "Sapu 2 kali sehari", "Luaran sahaja", "Jumlah: 1 tiub" },
		};
		for (int i = 0; i < labels.Length; i++)
		{
			Assert.All(labels[i].Append("NAMA : Ali bin Abu"), line => Assert.Contains(line, pages[i]));
		}
	}

	[Fact]
	public void PrintingStopsAtTheFirstEmptyName()
	{
		// A null third row is expected to stop printing after two labels even though a fourth row
		// is filled. A blank first name is expected to give one page whose top-left 320 by 200
		// pixels are all one colour.
		Assert.Equal(2, PrintPreview(Tablet, Syrup, null, Cream).Length);
		Assert.Equal(10, PrintPreview(Enumerable.Repeat(Tablet, 10).ToArray()).Length);
		var blank = (Bitmap)Assert.Single(PrintPreview(new[] { "" }.Concat(Tablet.Skip(1)).ToArray(), Syrup)).Image;
		for (int x = 0; x < 320; x++)
		{
			for (int y = 0; y < 200; y++)
			{
				Assert.Equal(blank.GetPixel(0, 0), blank.GetPixel(x, y));
			}
		}
	}

	[Theory]
	[InlineData(1.5, "1 ½")]
	[InlineData(0.5, "½")]
	[InlineData(0.75, "¾")]
	[InlineData(2.25, "2 ¼")]
	[InlineData(2.0, "2")]
	[InlineData(0.333, "0.33")]
	public void FormatsDoseFractions(double value, string expected)
	{
		using (var form = new LabelPrintForm())
		{
			Assert.Equal(expected, form.FormatDoseFraction(value));
		}
	}
}
