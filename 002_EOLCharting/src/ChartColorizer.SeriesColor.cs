/*
 * Picks a chart series' color from a fixed text-to-color table, matching on the text in the
 * series' Tag. GetSeriesColor upper-cases the series' DescripcionFija and tests it against a chain
 * of strings fetched from StringLookup, returning the RGB value of the first one that equals it.
 * Several keys share a color, so a color does not identify a single series. A series whose text
 * matches none of the keys gets a random color, drawn from the random field declared elsewhere in
 * this partial class.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EOLManagerLibrary;
using System.Windows.Forms.DataVisualization.Charting;
internal sealed partial class ChartColorizer
{
    /// <summary>
    /// The series must carry a DatosEnColumna in Tag. A Tag of another type throws
    /// InvalidCastException at the cast, and a null Tag or a null DescripcionFija throws
    /// NullReferenceException before any comparison runs.
    /// </summary>
    public Color GetSeriesColor(Series series)
    {
        // ToUpper without arguments follows the current culture, so the same description can
        // upper-case differently on machines with different culture settings. The == tests below
        // are exact and case-sensitive, so a key matches only when the looked-up string equals
        // this upper-cased text.
        string key = ((DatosEnColumna)series.Tag).DescripcionFija.ToUpper();
        // The chain is evaluated top to bottom and stops at the first equal key. If two ids ever
        // resolved to the same text, only the earlier line would take effect.
        // StringLookup.GetString is called again for each test on every call, so an unmatched
        // series runs every lookup in the chain before reaching the fallback.
        if (key == StringLookup.GetString(1528176104)) return Color.FromArgb(200, 0, 20);
        if (key == StringLookup.GetString(1528233277)) return Color.FromArgb(255, 0, 0);
        if (key == StringLookup.GetString(1528193949)) return Color.FromArgb(0, 0, 150);
        if (key == StringLookup.GetString(1528176122)) return Color.FromArgb(6, 100, 152);
        if (key == StringLookup.GetString(1528194005)) return Color.FromArgb(130, 163, 20);
        // This line and the next give two different keys the identical color (0, 50, 0).
        if (key == StringLookup.GetString(1528193971)) return Color.FromArgb(0, 50, 0);
        if (key == StringLookup.GetString(1528193984)) return Color.FromArgb(0, 50, 0);
        if (key == StringLookup.GetString(1528176138)) return Color.FromArgb(75, 30, 255);
        if (key == StringLookup.GetString(1528233289)) return Color.FromArgb(50, 100, 50);
        if (key == StringLookup.GetString(1528194021)) return Color.FromArgb(36, 120, 165);
        if (key == StringLookup.GetString(1528176151)) return Color.FromArgb(100, 200, 60);
        if (key == StringLookup.GetString(1528175645)) return Color.FromArgb(255, 200, 30);
        // This line and the next share the color (60, 50, 255).
        if (key == StringLookup.GetString(1528194043)) return Color.FromArgb(60, 50, 255);
        if (key == StringLookup.GetString(1528175624)) return Color.FromArgb(60, 50, 255);
        if (key == StringLookup.GetString(1528233301)) return Color.FromArgb(0, 90, 255);
        if (key == StringLookup.GetString(1528175661)) return Color.FromArgb(0, 0, 100);
        if (key == StringLookup.GetString(1528176167)) return Color.FromArgb(180, 50, 255);
        // (150, 100, 0) appears here and again further down the chain, so those two series are
        // drawn in the same color.
        if (key == StringLookup.GetString(1528175700)) return Color.FromArgb(150, 100, 0);
        // (50, 160, 35) is reused later in the chain as well.
        if (key == StringLookup.GetString(1528175683)) return Color.FromArgb(50, 160, 35);
        if (key == StringLookup.GetString(1528233313)) return Color.FromArgb(255, 0, 255);
        if (key == StringLookup.GetString(1528175716)) return Color.FromArgb(140, 0, 160);
        if (key == StringLookup.GetString(1528176183)) return Color.FromArgb(0, 0, 255);
        if (key == StringLookup.GetString(1528175759)) return Color.FromArgb(60, 130, 220);
        if (key == StringLookup.GetString(1528233325)) return Color.FromArgb(0, 150, 0);
        if (key == StringLookup.GetString(1528175775)) return Color.FromArgb(200, 100, 70);
        if (key == StringLookup.GetString(1528176199)) return Color.FromArgb(150, 0, 0);
        if (key == StringLookup.GetString(1528175814)) return Color.FromArgb(10, 100, 255);
        if (key == StringLookup.GetString(1528233337)) return Color.FromArgb(255, 130, 36);
        if (key == StringLookup.GetString(1528175830)) return Color.FromArgb(70, 100, 100);
        if (key == StringLookup.GetString(1528176215)) return Color.FromArgb(60, 160, 80);
        if (key == StringLookup.GetString(1528175865)) return Color.FromArgb(190, 60, 50);
        if (key == StringLookup.GetString(1528233349)) return Color.FromArgb(150, 190, 0);
        if (key == StringLookup.GetString(1528175881)) return Color.FromArgb(20, 120, 90);
        // The three-argument FromArgb sets alpha to 255, so this and every other table color is
        // fully opaque. (200, 200, 200) is a light grey.
        if (key == StringLookup.GetString(1528176231)) return Color.FromArgb(200, 200, 200);
        if (key == StringLookup.GetString(1528175920)) return Color.FromArgb(100, 0, 0);
        if (key == StringLookup.GetString(1528233361)) return Color.FromArgb(36, 170, 115);
        if (key == StringLookup.GetString(1528175936)) return Color.FromArgb(180, 0, 0);
        if (key == StringLookup.GetString(1528176247)) return Color.FromArgb(0, 190, 80);
        if (key == StringLookup.GetString(1528175979)) return Color.FromArgb(180, 200, 50);
        if (key == StringLookup.GetString(1528233373)) return Color.FromArgb(0, 200, 200);
        if (key == StringLookup.GetString(1528175995)) return Color.FromArgb(50, 0, 0);
        if (key == StringLookup.GetString(1528176263)) return Color.FromArgb(200, 150, 0);
        if (key == StringLookup.GetString(1528176034)) return Color.FromArgb(180, 65, 156);
        if (key == StringLookup.GetString(1528233385)) return Color.FromArgb(50, 100, 100);
        if (key == StringLookup.GetString(1528176050)) return Color.FromArgb(150, 100, 0);
        // (0, 0, 0) gives this key plain black.
        if (key == StringLookup.GetString(1528176279)) return Color.FromArgb(0, 0, 0);
        if (key == StringLookup.GetString(1528176091)) return Color.FromArgb(60, 60, 200);
        if (key == StringLookup.GetString(1528197379)) return Color.FromArgb(0, 200, 0);
        if (key == StringLookup.GetString(1528176292)) return Color.FromArgb(200, 0, 0);
        if (key == StringLookup.GetString(1528176314)) return Color.FromArgb(30, 0, 163);
        if (key == StringLookup.GetString(1528176330)) return Color.FromArgb(200, 60, 60);
        if (key == StringLookup.GetString(1528197391)) return Color.FromArgb(50, 50, 180);
        if (key == StringLookup.GetString(1528176346)) return Color.FromArgb(200, 100, 0);
        if (key == StringLookup.GetString(1528176360)) return Color.FromArgb(100, 80, 0);
        if (key == StringLookup.GetString(1528176376)) return Color.FromArgb(0, 100, 100);
        if (key == StringLookup.GetString(1528176392)) return Color.FromArgb(255, 120, 0);
        if (key == StringLookup.GetString(1528197403)) return Color.FromArgb(0, 0, 200);
        if (key == StringLookup.GetString(1528176407)) return Color.FromArgb(255, 143, 180);
        if (key == StringLookup.GetString(1528176426)) return Color.FromArgb(255, 0, 100);
        if (key == StringLookup.GetString(1528176443)) return Color.FromArgb(120, 70, 70);
        if (key == StringLookup.GetString(1528197412)) return Color.FromArgb(0, 100, 0);
        if (key == StringLookup.GetString(1528176456)) return Color.FromArgb(150, 30, 30);
        if (key == StringLookup.GetString(1528176479)) return Color.FromArgb(50, 50, 100);
        if (key == StringLookup.GetString(1528176492)) return Color.FromArgb(255, 150, 35);
        if (key == StringLookup.GetString(1528197425)) return Color.FromArgb(200, 50, 0);
        if (key == StringLookup.GetString(1528176509)) return Color.FromArgb(200, 0, 170);
        if (key == StringLookup.GetString(1528176528)) return Color.FromArgb(180, 50, 100);
        if (key == StringLookup.GetString(1528176545)) return Color.FromArgb(50, 160, 35);
        if (key == StringLookup.GetString(1528197442)) return Color.FromArgb(180, 100, 50);
        if (key == StringLookup.GetString(1528176566)) return Color.FromArgb(150, 30, 255);
        if (key == StringLookup.GetString(1528176581)) return Color.FromArgb(80, 30, 130);
        if (key == StringLookup.GetString(1528176602)) return Color.FromArgb(255, 150, 0);
        if (key == StringLookup.GetString(1528197455)) return Color.FromArgb(180, 80, 180);
        if (key == StringLookup.GetString(1528176619)) return Color.FromArgb(110, 100, 5);
        if (key == StringLookup.GetString(1528176638)) return Color.FromArgb(200, 8, 66);
        if (key == StringLookup.GetString(1528174607)) return Color.FromArgb(30, 50, 210);
        // The eight colors on this line and the seven after it, from (75, 30, 255) through (255,
        // 120, 0), repeat in the same order for the eight keys that start further down. Each key
        // in the second group is drawn like its counterpart here.
        if (key == StringLookup.GetString(1528174620)) return Color.FromArgb(75, 30, 255);
        if (key == StringLookup.GetString(1528174632)) return Color.FromArgb(77, 160, 60);
        if (key == StringLookup.GetString(1528174644)) return Color.FromArgb(170, 170, 70);
        if (key == StringLookup.GetString(1528174656)) return Color.FromArgb(170, 10, 70);
        if (key == StringLookup.GetString(1528174668)) return Color.FromArgb(255, 0, 200);
        if (key == StringLookup.GetString(1528174680)) return Color.FromArgb(50, 120, 100);
        if (key == StringLookup.GetString(1528174692)) return Color.FromArgb(180, 50, 255);
        if (key == StringLookup.GetString(1528174704)) return Color.FromArgb(255, 120, 0);
        // This starts the repeat of the eight colors that began at (75, 30, 255) above. For
        // example, this key gets the same color as that one, and the last key in the chain gets
        // (255, 120, 0) like its counterpart.
        if (key == StringLookup.GetString(1528174716)) return Color.FromArgb(75, 30, 255);
        if (key == StringLookup.GetString(1528174734)) return Color.FromArgb(77, 160, 60);
        if (key == StringLookup.GetString(1528174744)) return Color.FromArgb(170, 170, 70);
        if (key == StringLookup.GetString(1528174762)) return Color.FromArgb(170, 10, 70);
        if (key == StringLookup.GetString(1528174772)) return Color.FromArgb(255, 0, 200);
        if (key == StringLookup.GetString(1528174790)) return Color.FromArgb(50, 120, 100);
        if (key == StringLookup.GetString(1528174800)) return Color.FromArgb(180, 50, 255);
        if (key == StringLookup.GetString(1528174818)) return Color.FromArgb(255, 120, 0);
        // Random.Next(0, 256) excludes its upper bound, so each channel falls in 0 to 255. Each
        // call draws fresh values from the shared random field, so an unmatched series can get a
        // different color every time this method is called for it. The result can also coincide
        // with a table color.
        return Color.FromArgb(random.Next(0, 256), random.Next(0, 256), random.Next(0, 256));
    }
}
