/*
 * Builds operating-point charts for Pitot-tube records on the form's chart control, as two panels
 * side by side or four in a two-by-two grid, depending on cantidadDeGraficos. For each panel it
 * walks listadoRegistros, gives a slot to each of the first ten records whose Tag has sensor type
 * PitotTubeConThermocupla and data type Medicion, and asks
 * ChartCalculator.GetCaudalInstantaneoPointEsto for an operating point in each checked slot. The
 * slots are then sorted by Valores, with their points and checks moved along, plotted as a spline
 * with red markers, and passed to ChartCalculator.CalculoMIU, whose result goes into the panel's
 * title. Valores and controles are shared by all panels, so they are put back in record order
 * before each later panel. A panel for which no call returned a positive j is hidden, and a
 * no-records title is shown in its place.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

public sealed partial class ChartForm : Form
{

     /// <summary>
     /// Valores and controles must hold at least ten entries, because the sort and count loops
     /// index slots 0 to 9 (PuntodeOperacion1.Length is 10). Both arrays are sorted in place, so
     /// the caller gets them back ordered by the last panel built. A cantidadDeGraficos other than
     /// 2 or 4 changes nothing on the chart; only the two clones are made.
     /// </summary>
     private void BuildSensorCharts(List<SeriesCopy> listadoRegistros, SeriesCopy registroInicial, DateTime fechaInicial, DateTime fechaFinal, double[] Valores, bool[] controles, double minPunto, int cantidadDeGraficos)
     {

         // Record-order copies, put back before each later position so slots match their values.
         double[] valoresOriginales = (double[])Valores.Clone();
         bool[] controlesOriginales = (bool[])controles.Clone();

         // Two-panel layout: both areas span 12 to 94 percent vertically and are 48 wide, the
         // first at X 0 and the second at X 50, which leaves a 2 percent gap between them.
         if (cantidadDeGraficos == 2)
         {
             // The first area is looked up by name, not created, so it must already be in
             // chart.ChartAreas. Turning Position.Auto off makes the fixed X, Y, Width and Height
             // take effect; all of them are percentages of the chart.
             chart.ChartAreas[StringLookup.GetString(1528221440)].Position.Auto = false;
             chart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = (float)82;
             chart.ChartAreas[StringLookup.GetString(1528221440)].Position.Width = (float)48;
             chart.ChartAreas[StringLookup.GetString(1528221440)].Position.X = 0;
             chart.ChartAreas[StringLookup.GetString(1528221440)].Position.Y = (float)12;
             chart.ChartAreas[StringLookup.GetString(1528221440)].Visible = true;

             // The X minimum is pinned at 0 so the origin stays in view. The maximum is set only
             // after plotting, from the largest point.
             chart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Minimum = 0;



             // Titles.Add appends, so this title lands at index 2 only if the chart already holds
             // exactly two titles. Every Titles[n] index in this branch depends on that count.
             Title titulo2 = new Title();
             chart.Titles.Add(titulo2);

             // This title later gets the panel-one MIU text. It spans X 19 to 31 under the left
             // panel, at the bottom edge (Y 96).
             chart.Titles[2].Position.Auto = false;
             chart.Titles[2].Position.Height = 2;
             chart.Titles[2].Position.Width = 12;
             chart.Titles[2].Position.X = 19;
             chart.Titles[2].Position.Y = 96;


              // indice counts the Pitot measurement records seen so far and is the slot each one
              // fills. It is set back to 0 before each later panel.
              int indice=0;
             // Ten operating-point slots, one per Pitot record. Unchecked slots keep 0 and are
             // left out of the plot by controles, not by their value.
             double[] PuntodeOperacion1 = new double[10];
             int maxCaudal = 0;
             int minCaudal = int.MaxValue;
             double Tir = 0;
             
             // Set to true once any checked record returns a positive j. It decides whether area
             // one is shown and whether its no-records title is hidden.
             bool puntoVisible1 = false;


             // j receives the out value of each calculator call; only whether it is positive is
             // used here.
             int j = 0;

             // Spline line for panel one. The next series draws the same points as red markers
             // over it.
             Series seriesGrafico1ea1 = new Series();
             seriesGrafico1ea1.ChartType = SeriesChartType.Spline;
             seriesGrafico1ea1.BorderWidth = 4;
             seriesGrafico1ea1.ChartArea = StringLookup.GetString(1528221440);

             Series seriesGrafico1ea2 = new Series();
             seriesGrafico1ea2.ChartType = SeriesChartType.Point;
             seriesGrafico1ea2.ChartArea = StringLookup.GetString(1528221440);
             seriesGrafico1ea2.Color = System.Drawing.Color.Red;

             // Both series are added to the chart before any point exists; their points are added
             // only after the sort.
             chart.Series.Add(seriesGrafico1ea1);
             chart.Series.Add(seriesGrafico1ea2);


             foreach (SeriesCopy registroEnCursor in listadoRegistros)
             {
                 // The casts throw InvalidCastException if a record's Tag has another type, and a
                 // null Tag fails when TipoSensor is read. Records of any other sensor or data
                 // type are skipped without using a slot.
                 if (((EOLManagerLibrary.DatosEnColumna)registroEnCursor.CopiedSeries.Tag).TipoSensor == EOLManagerLibrary.DatosEnColumna.SensorType.PitotTubeConThermocupla && ((EOLManagerLibrary.DatosEnColumna)registroEnCursor.CopiedSeries.Tag).TipoDato == EOLManagerLibrary.DatosEnColumna.DataType.Medicion)    //leo un Pitot
                 {
                     // Only the first ten matching records get slots; any later Pitot records are
                     // ignored.
                     if (indice < 10)
                     {
                         // An unchecked record still advances indice below, so slot n is the nth
                         // Pitot record whether or not it is checked, and Valores[n] and
                         // controles[n] line up with it.
                         if (controles[indice])
                         {

                             // The panel number (1 here) tells the calculator which position to
                             // compute. The result becomes the X value of this slot, and
                             // Valores[indice] its Y value.
                             PuntodeOperacion1[indice] = ChartCalculator.GetCaudalInstantaneoPointEsto(registroEnCursor, registroInicial,1, cantidadDeGraficos, fechaInicial, fechaFinal, minPunto, out j);
                             // Convert.ToInt32 rounds half to even, so 12.5 becomes 12 and 13.5
                             // becomes 14, and it throws OverflowException for values outside the
                             // int range.
                             if (Valores[indice] > maxCaudal)
                             {
                                 maxCaudal = Convert.ToInt32(Valores[indice]);
                             }

                             if (Valores[indice] < minCaudal)
                             {
                                 minCaudal = Convert.ToInt32(Valores[indice]);
                             }
                             // One positive j is enough to show the panel; later calls returning
                             // zero do not turn it back off.
                             if (j > 0) { puntoVisible1 = true; }
                         }

                         // indice advances only inside the Pitot branch, so records of other types
                         // between Pitot records do not shift the slot numbers.
                         indice++;
                     }
                 }
             }





             // Bubble sort of the ten slots by Valores, largest first, with PuntodeOperacion1 and
             // controles swapped in step so each slot keeps its own point and check. Ten passes of
             // nine comparisons always finish it. Example: Valores 3, 8, 5 become 8, 5, 3, and the
             // points and checks move with them.
             for (int i = 0; i < PuntodeOperacion1.Length; i++)
             {
                 for (int x = 0; x < PuntodeOperacion1.Length - 1; x++)
                 {
                     // The strict less-than leaves equal values in place, so ties keep their
                     // record order.
                     if (Valores[x] < Valores[x + 1])
                     {


                         // The three temporaries hold slot x+1 while slot x moves up into it, so
                         // point, value and check are swapped as one unit.
                         double kak = PuntodeOperacion1[(x + 1)];
                         double mak = Valores[(x + 1)];
                         bool kmk = controles[(x + 1)];

                         PuntodeOperacion1[(x + 1)] = PuntodeOperacion1[x];
                         PuntodeOperacion1[x] = kak;

                         Valores[(x + 1)] = Valores[x];
                         Valores[x] = mak;

                         controles[(x + 1)] = controles[x];
                         controles[x] = kmk;

                     }

                 }
             }



             // Walking from slot 9 down to 0 adds the points in ascending Valores order, because
             // the sort put the largest value in slot 0. The spline is drawn through the points in
             // that order.
             for (int a = PuntodeOperacion1.Length - 1; a >= 0; a--)
             {
                 // Only checked slots whose point and value are both non-negative are plotted. A
                 // checked slot with a negative result draws nothing but still counts toward
                 // cantidadDeMediciones.
                 if (PuntodeOperacion1[a] >= 0 && Valores[a] >= 0 && controles[a])
                 {
                     // X is the operating point and Y is the slot's Valores entry; Tag also keeps
                     // the X value.
                     DataPoint XYGrafico1 = new DataPoint(PuntodeOperacion1[a], Valores[a]);
                     XYGrafico1.Tag = PuntodeOperacion1[a];

                     // The same DataPoint instance goes into both series, the line and the
                     // markers.
                     seriesGrafico1ea1.Points.Add(XYGrafico1);
                     seriesGrafico1ea2.Points.Add(XYGrafico1);
                 }
             }




             // cantidadDeMediciones is counted again for the second panel, and MIU keeps the
             // panel-one result until the titles are written.
             long cantidadDeMediciones;

             double MIU;


             MIU=0;
             cantidadDeMediciones = 0;


             // Counts the checked slots among the ten. The sort only reorders controles, so this
             // equals the number of true entries the caller passed. Example: true, false, true
             // followed by seven false gives 2.
             for (int h = 0; h < 10; h++)
             {
                 if (controles[h]) { cantidadDeMediciones++; };

             }


             // CalculoMIU receives the sorted slots, their checks and the count. MIU is written
             // into title 2 only after panel two has been computed.
             ChartCalculator.CalculoMIU(PuntodeOperacion1, Valores, controles, cantidadDeMediciones, out MIU, out Tir);

             double MIU2 = 0;
             {
                 // cuu receives the second out value of CalculoMIU for panel two.
                 double cuu = 0;

                 bool puntoVisible2 = false;



                 // The second area is created here under its own name key and added to the chart
                 // each time this branch runs.
                 ChartArea chartArea1 = new ChartArea(StringLookup.GetString(1528221468));
                 chart.ChartAreas.Add(chartArea1);

                 // Same size as area one, but at X 50, so it fills the right half.
                 chart.ChartAreas[StringLookup.GetString(1528221468)].Position.Auto = false;
                 chart.ChartAreas[StringLookup.GetString(1528221468)].Position.Height = (float)82;
                 chart.ChartAreas[StringLookup.GetString(1528221468)].Position.Width = (float)48;
                 chart.ChartAreas[StringLookup.GetString(1528221468)].Position.X = (float)50;
                 chart.ChartAreas[StringLookup.GetString(1528221468)].Position.Y = (float)12;
                 chart.ChartAreas[StringLookup.GetString(1528221468)].Visible = true;

                 chart.ChartAreas[StringLookup.GetString(1528221468)].AxisX.Minimum = 0;



                 // Title index 3 spans X 69 to 81 under the right panel and later holds the
                 // panel-two MIU text.
                 Title titulo4 = new Title();
                 chart.Titles.Add(titulo4);

                 chart.Titles[3].Position.Auto = false;
                 chart.Titles[3].Position.Height = 2;
                 chart.Titles[3].Position.Width = 12;
                 chart.Titles[3].Position.X = 69;
                 chart.Titles[3].Position.Y = 96;



                 // The array is reused for position 2, so the values from position 1 are cleared.
                 // Valores and controles are put back in record order before the slots are filled.
                 Array.Copy(valoresOriginales, Valores, Valores.Length);
                 Array.Copy(controlesOriginales, controles, controles.Length);
                 // The fill loop never writes unchecked slots, so without this reset they would
                 // keep panel one's points.
                 for (int g = 0; g < PuntodeOperacion1.Length; g++)
                 {
                     PuntodeOperacion1[g] = 0;
                 }




                 // The min/max and visibility trackers start over so that they reflect panel two
                 // only.
                 maxCaudal = 0;
                 minCaudal = int.MaxValue;
                 puntoVisible2 = false;
                 indice = 0;

                 j = 0;




                 // Panel-two line and marker series, bound to the second area through its name
                 // key.
                 Series seriesGrafico1 = new Series();
                 seriesGrafico1.ChartType = SeriesChartType.Spline;
                 seriesGrafico1.BorderWidth = 4;
                 seriesGrafico1.ChartArea = StringLookup.GetString(1528221468);


                 Series seriesGrafico11 = new Series();
                 seriesGrafico11.ChartType = SeriesChartType.Point;
                 seriesGrafico11.ChartArea = StringLookup.GetString(1528221468);
                 seriesGrafico11.Color = System.Drawing.Color.Red;

                 chart.Series.Add(seriesGrafico1);
                 chart.Series.Add(seriesGrafico11);


                 // Slots are filled in record order, the same order controles and Valores are now
                 // in, so slot n is matched with its own record's entry.
                 foreach (SeriesCopy registroEnCursor in listadoRegistros)
                 {
                     if (((EOLManagerLibrary.DatosEnColumna)registroEnCursor.CopiedSeries.Tag).TipoSensor == EOLManagerLibrary.DatosEnColumna.SensorType.PitotTubeConThermocupla && ((EOLManagerLibrary.DatosEnColumna)registroEnCursor.CopiedSeries.Tag).TipoDato == EOLManagerLibrary.DatosEnColumna.DataType.Medicion)    //leo un Pitot
                     {
                         // The same ten-slot limit and slot numbering as panel one apply here,
                         // which is what keeps the restored controles in line with the slots.
                         if (indice < 10)
                         {
                             if (controles[indice])
                             {

                                 // Panel number 2 selects the second position in the calculator;
                                 // every other argument is the same as for panel one.
                                 PuntodeOperacion1[indice] = ChartCalculator.GetCaudalInstantaneoPointEsto(registroEnCursor, registroInicial, 2, cantidadDeGraficos, fechaInicial, fechaFinal, minPunto, out j);
                                 if (Valores[indice] > maxCaudal)
                                 {
                                     maxCaudal = Convert.ToInt32(Valores[indice]);
                                 }

                                 if (Valores[indice] < minCaudal)
                                 {
                                     minCaudal = Convert.ToInt32(Valores[indice]);
                                 }
                                 // puntoVisible2 alone decides whether the second area is visible
                                 // and whether its no-records title is shown.
                                 if (j > 0) { puntoVisible2 = true; }
                             }

                             indice++;
                         }
                     }
                 }






                 // The sort runs again because new operating points were written in record order.
                 for (int i = 0; i < PuntodeOperacion1.Length; i++)
                 {
                     for (int x = 0; x < PuntodeOperacion1.Length - 1; x++)
                     {
                         if (Valores[x] < Valores[x + 1])
                         {


                             double kak = PuntodeOperacion1[(x + 1)];
                             double mak = Valores[(x + 1)];
                             bool kmk = controles[(x + 1)];

                             PuntodeOperacion1[(x + 1)] = PuntodeOperacion1[x];
                             PuntodeOperacion1[x] = kak;

                             Valores[(x + 1)] = Valores[x];
                             Valores[x] = mak;

                             controles[(x + 1)] = controles[x];
                             controles[x] = kmk;

                         }

                     }
                 }


                 // This loop also runs from slot 9 down, so panel two's points are added in
                 // ascending Valores order too.
                 for (int a = PuntodeOperacion1.Length - 1; a >= 0; a--)
                 {
                     if (PuntodeOperacion1[a] >= 0 && Valores[a] >= 0 && controles[a])
                     {
                         DataPoint XYGrafico1 = new DataPoint(PuntodeOperacion1[a], Valores[a]);
                         XYGrafico1.Tag = PuntodeOperacion1[a];

                         seriesGrafico1.Points.Add(XYGrafico1);
                         seriesGrafico11.Points.Add(XYGrafico1);
                     }
                 }



                 // The count is taken again from panel two's controles. It gives the same number
                 // as before, because restoring and sorting only reorder the checks.
                 cantidadDeMediciones = 0;
                 MIU2 = 0;


                 for (int h = 0; h < 10; h++)
                 {
                     if (controles[h]) { cantidadDeMediciones++; };

                 }


                 // MIU2 feeds title 3, and cuu takes the second out value.
                 ChartCalculator.CalculoMIU(PuntodeOperacion1, Valores, controles, cantidadDeMediciones, out MIU2, out cuu);

                 // The titles are filled only now, once both MIU values exist. The prefix and the
                 // number format both come from StringLookup keys.
                 chart.Titles[2].Text = StringLookup.GetString(1528218636) + MIU.ToString(StringLookup.GetString(1528218675));
                 chart.Titles[3].Text = StringLookup.GetString(1528218680) + MIU2.ToString(StringLookup.GetString(1528218675));



                 // juk holds a running maximum of X. Each point at or above it sets area one's X
                 // maximum to that X plus 2. Example: X values 3, 7, 5 set the maximum to 5, then
                 // to 9, and 5 leaves it at 9.
                 double juk = 0;
                 foreach (DataPoint XYmaxGrafico1 in seriesGrafico1ea1.Points)
                 {
                     if (XYmaxGrafico1.XValue >= juk)
                     {
                         chart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Maximum = XYmaxGrafico1.XValue+2;
                         juk = XYmaxGrafico1.XValue;
                     }

                 }




                   foreach (DataPoint XYmaxGrafico1 in seriesGrafico1.Points)
                 {
                     if (XYmaxGrafico1.XValue >= juk)
                     {
                         chart.ChartAreas[StringLookup.GetString(1528221468)].AxisX.Maximum = XYmaxGrafico1.XValue+2;
                         juk = XYmaxGrafico1.XValue;
                     }

                 }


                  // Visibility is set last, after the points and axes, so an area with no positive
                  // j is hidden even though its series were added.
                  chart.ChartAreas[StringLookup.GetString(1528221440)].Visible=puntoVisible1;
                 chart.ChartAreas[StringLookup.GetString(1528221468)].Visible = puntoVisible2;


                  // No-records notice for the left panel, appended at index 4 and placed at X 20,
                  // Y 31. It is shown exactly when area one is hidden.
                  Title titulotr = new Title();

                  chart.Titles.Add(titulotr);

                  chart.Titles[4].Position.Auto = false;


                  chart.Titles[4].Position.X = 20;
                  chart.Titles[4].Position.Y = 31;

                  // UiText.noHayRegistros supplies the text that every notice uses.
                  chart.Titles[4].Text = UiText.noHayRegistros;

                  chart.Titles[4].Visible = !puntoVisible1;






                  // The same notice for the right panel, at index 5 and X 70, shown as the inverse
                  // of puntoVisible2.
                  Title titulotr2 = new Title();

                  chart.Titles.Add(titulotr2);

                  chart.Titles[5].Position.Auto = false;


                  chart.Titles[5].Position.X = 70;
                  chart.Titles[5].Position.Y = 31;

                  chart.Titles[5].Text = UiText.noHayRegistros;

                  chart.Titles[5].Visible = !puntoVisible2;

             }
         
         }
         // Four-panel layout: a two-by-two grid of areas 48 wide and 38 high, with rows starting
         // at Y 12 and Y 56 and columns at X 0 and X 50.
         if (cantidadDeGraficos == 4)
         {
             // Area one is again looked up by name and must already exist; here it takes the
             // top-left cell.
             chart.ChartAreas[StringLookup.GetString(1528221440)].Position.Auto = false;
             chart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = (float)38;
             chart.ChartAreas[StringLookup.GetString(1528221440)].Position.Width = (float)48;
             chart.ChartAreas[StringLookup.GetString(1528221440)].Position.X = (float)0;
             chart.ChartAreas[StringLookup.GetString(1528221440)].Position.Y = (float)12;
             chart.ChartAreas[StringLookup.GetString(1528221440)].Visible = true;

             chart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Minimum = 0;



             // Title index 2 relies on the same two existing titles. At Y 52 it sits just under
             // the top row, which ends at 50.
             Title titulo2 = new Title();
             chart.Titles.Add(titulo2);

             chart.Titles[2].Position.Auto = false;
             chart.Titles[2].Position.Height = 2;
             chart.Titles[2].Position.Width = 12;
             chart.Titles[2].Position.X = 19;
             chart.Titles[2].Position.Y = 52;



             // Slot state for panel one of four. It is shared by all four panels and reset between
             // them, as in the two-panel branch.
             int indice = 0;
             double[] PuntodeOperacion1 = new double[10];
             int maxCaudal = 0;
             int minCaudal = int.MaxValue;
             double Tir1 = 0;

             bool puntoVisible1 = false;



             int j = 0;

             Series seriesGrafico1ea1 = new Series();
             seriesGrafico1ea1.ChartType = SeriesChartType.Spline;
             seriesGrafico1ea1.BorderWidth = 4;
             seriesGrafico1ea1.ChartArea = StringLookup.GetString(1528221440);


             Series seriesGrafico1ea2 = new Series();
             seriesGrafico1ea2.ChartType = SeriesChartType.Point;
             seriesGrafico1ea2.ChartArea = StringLookup.GetString(1528221440);
             seriesGrafico1ea2.Color = System.Drawing.Color.Red;




             chart.Series.Add(seriesGrafico1ea1);
             chart.Series.Add(seriesGrafico1ea2);



             // The top-left fill uses panel number 1 and Valores and controles still in the record
             // order they were passed in.
             foreach (SeriesCopy registroEnCursor in listadoRegistros)
             {
                 if (((EOLManagerLibrary.DatosEnColumna)registroEnCursor.CopiedSeries.Tag).TipoSensor == EOLManagerLibrary.DatosEnColumna.SensorType.PitotTubeConThermocupla && ((EOLManagerLibrary.DatosEnColumna)registroEnCursor.CopiedSeries.Tag).TipoDato == EOLManagerLibrary.DatosEnColumna.DataType.Medicion)    //leo un Pitot
                 {
                     if (indice < 10)
                     {
                         if (controles[indice])
                         {

                             // The grid size goes to the calculator along with the panel number,
                             // so the same position can give a different result than in the
                             // two-panel layout.
                             PuntodeOperacion1[indice] = ChartCalculator.GetCaudalInstantaneoPointEsto(registroEnCursor, registroInicial, 1, cantidadDeGraficos, fechaInicial, fechaFinal, minPunto, out j);
                             if (Valores[indice] > maxCaudal)
                             {
                                 maxCaudal = Convert.ToInt32(Valores[indice]);
                             }

                             if (Valores[indice] < minCaudal)
                             {
                                 minCaudal = Convert.ToInt32(Valores[indice]);
                             }
                             if (j > 0) { puntoVisible1 = true; }
                         }

                         indice++;
                     }
                 }
             }





             // Descending sort of panel one, with the same rule as the two-panel branch: largest
             // Valores first, ties left in record order.
             for (int i = 0; i < PuntodeOperacion1.Length; i++)
             {
                 for (int x = 0; x < PuntodeOperacion1.Length - 1; x++)
                 {
                     if (Valores[x] < Valores[x + 1])
                     {


                         double kak = PuntodeOperacion1[(x + 1)];
                         double mak = Valores[(x + 1)];
                         bool kmk = controles[(x + 1)];

                         PuntodeOperacion1[(x + 1)] = PuntodeOperacion1[x];
                         PuntodeOperacion1[x] = kak;

                         Valores[(x + 1)] = Valores[x];
                         Valores[x] = mak;

                         controles[(x + 1)] = controles[x];
                         controles[x] = kmk;

                     }

                 }
             }


             // Adds the top-left points in ascending Valores order, skipping unchecked slots and
             // negative values.
             for (int a = PuntodeOperacion1.Length - 1; a >= 0; a--)
             {
                 if (PuntodeOperacion1[a] >= 0 && Valores[a] >= 0 && controles[a])
                 {
                     DataPoint XYGrafico1 = new DataPoint(PuntodeOperacion1[a], Valores[a]);
                     XYGrafico1.Tag = PuntodeOperacion1[a];

                     seriesGrafico1ea1.Points.Add(XYGrafico1);
                     seriesGrafico1ea2.Points.Add(XYGrafico1);
                 }
             }




             // cantidadDeMediciones is reused by all four panels and counted again before each
             // CalculoMIU call.
             long cantidadDeMediciones;

             double MIU;


             MIU = 0;
             cantidadDeMediciones = 0;

           

             for (int h = 0; h < 10; h++)
             {
                 if (controles[h]) { cantidadDeMediciones++; };
             }


             // MIU is the panel-one figure that is later written into title 2; Tir1 takes the
             // second out value.
             ChartCalculator.CalculoMIU(PuntodeOperacion1, Valores, controles, cantidadDeMediciones, out MIU, out Tir1);


             // MIU2 and puntoVisible2 are filled by the panel-two steps below.
             double MIU2 = 0;
             bool puntoVisible2 = false;




             // Tir receives panel two's second out value.
             double Tir = 0;


             // Top-right cell, created under its own name key at X 50, Y 12.
             ChartArea chartArea2 = new ChartArea(StringLookup.GetString(1528221468));
             chart.ChartAreas.Add(chartArea2);

             chart.ChartAreas[StringLookup.GetString(1528221468)].Position.Auto = false;
             chart.ChartAreas[StringLookup.GetString(1528221468)].Position.Height = (float)38;
             chart.ChartAreas[StringLookup.GetString(1528221468)].Position.Width = (float)48;
             chart.ChartAreas[StringLookup.GetString(1528221468)].Position.X = (float)50;
             chart.ChartAreas[StringLookup.GetString(1528221468)].Position.Y = (float)12;
             chart.ChartAreas[StringLookup.GetString(1528221468)].Visible = true;

             chart.ChartAreas[StringLookup.GetString(1528221468)].AxisX.Minimum = 0;



             // Title index 3 sits under the top-right panel at X 69, Y 52.
             Title titulo4 = new Title();
             chart.Titles.Add(titulo4);

             chart.Titles[3].Position.Auto = false;
             chart.Titles[3].Position.Height = 2;
             chart.Titles[3].Position.Width = 12;
             chart.Titles[3].Position.X = 69;
             chart.Titles[3].Position.Y = 52;




             // The slots are cleared before position 2. Valores and controles are put back in
             // record order.
             Array.Copy(valoresOriginales, Valores, Valores.Length);
             Array.Copy(controlesOriginales, controles, controles.Length);
             for (int l = 0; l < PuntodeOperacion1.Length; l++)
             {
                 PuntodeOperacion1[l] = 0;
             }




             // The trackers start over for panel two.
             maxCaudal = 0;
             minCaudal = int.MaxValue;

             puntoVisible2 = false;
             indice = 0;

             j = 0;




             Series seriesGrafico1 = new Series();
             seriesGrafico1.ChartType = SeriesChartType.Spline;
             seriesGrafico1.BorderWidth = 4;
             seriesGrafico1.ChartArea = StringLookup.GetString(1528221468);


             Series seriesGrafico11 = new Series();
             seriesGrafico11.ChartType = SeriesChartType.Point;
             seriesGrafico11.ChartArea = StringLookup.GetString(1528221468);
             seriesGrafico11.Color = System.Drawing.Color.Red;

             chart.Series.Add(seriesGrafico1);
             chart.Series.Add(seriesGrafico11);


             // Panel-two fill. Slot numbers again follow record order, which matches the restored
             // controles.
             foreach (SeriesCopy registroEnCursor in listadoRegistros)
             {
                 if (((EOLManagerLibrary.DatosEnColumna)registroEnCursor.CopiedSeries.Tag).TipoSensor == EOLManagerLibrary.DatosEnColumna.SensorType.PitotTubeConThermocupla && ((EOLManagerLibrary.DatosEnColumna)registroEnCursor.CopiedSeries.Tag).TipoDato == EOLManagerLibrary.DatosEnColumna.DataType.Medicion)    //leo un Pitot
                 {
                     if (indice < 10)
                     {
                         if (controles[indice])
                         {

                             // Panel number 2 selects the second position.
                             PuntodeOperacion1[indice] = ChartCalculator.GetCaudalInstantaneoPointEsto(registroEnCursor, registroInicial, 2, cantidadDeGraficos, fechaInicial, fechaFinal, minPunto, out j);
                             if (Valores[indice] > maxCaudal)
                             {
                                 maxCaudal = Convert.ToInt32(Valores[indice]);
                             }

                             if (Valores[indice] < minCaudal)
                             {
                                 minCaudal = Convert.ToInt32(Valores[indice]);
                             }
                             if (j > 0) { puntoVisible2 = true; }
                         }

                         indice++;
                     }
                 }
             }



             // Sorts panel two's slots using the restored Valores.
             for (int i = 0; i < PuntodeOperacion1.Length; i++)
             {
                 for (int x = 0; x < PuntodeOperacion1.Length - 1; x++)
                 {
                     if (Valores[x] < Valores[x + 1])
                     {


                         double kak = PuntodeOperacion1[(x + 1)];
                         double mak = Valores[(x + 1)];
                         bool kmk = controles[(x + 1)];

                         PuntodeOperacion1[(x + 1)] = PuntodeOperacion1[x];
                         PuntodeOperacion1[x] = kak;

                         Valores[(x + 1)] = Valores[x];
                         Valores[x] = mak;

                         controles[(x + 1)] = controles[x];
                         controles[x] = kmk;

                     }

                 }
             }



             // Adds the top-right points in ascending Valores order.
             for (int a = PuntodeOperacion1.Length - 1; a >= 0; a--)
             {
                 if (PuntodeOperacion1[a] >= 0 && Valores[a] >= 0 && controles[a])
                 {
                     DataPoint XYGrafico1 = new DataPoint(PuntodeOperacion1[a], Valores[a]);
                     XYGrafico1.Tag = PuntodeOperacion1[a];

                     seriesGrafico1.Points.Add(XYGrafico1);
                     seriesGrafico11.Points.Add(XYGrafico1);
                 }
             }



              MIU2 = 0;






             // The checks are counted again; the total matches every other panel, because only
             // their order changes.
             cantidadDeMediciones = 0;


             for (int h = 0; h < 10; h++)
             {
                 if (controles[h]) { cantidadDeMediciones++; };

             }


             // MIU2 later fills title 3, and Tir takes the other out value.
             ChartCalculator.CalculoMIU(PuntodeOperacion1, Valores, controles, cantidadDeMediciones, out MIU2, out Tir);


             // MIU3 and puntoVisible3 belong to the bottom-left panel.
             double MIU3 = 0;
             bool puntoVisible3 = false;

             // Bottom-left cell, created under its own name key at X 0, Y 56.
             ChartArea chartArea3 = new ChartArea(StringLookup.GetString(1528221496));
             chart.ChartAreas.Add(chartArea3);

             chart.ChartAreas[StringLookup.GetString(1528221496)].Position.Auto = false;
             chart.ChartAreas[StringLookup.GetString(1528221496)].Position.Height = (float)38;
             chart.ChartAreas[StringLookup.GetString(1528221496)].Position.Width = (float)48;
             chart.ChartAreas[StringLookup.GetString(1528221496)].Position.X = (float)0;
             chart.ChartAreas[StringLookup.GetString(1528221496)].Position.Y = (float)56;
             chart.ChartAreas[StringLookup.GetString(1528221496)].Visible = true;

             chart.ChartAreas[StringLookup.GetString(1528221496)].AxisX.Minimum = 0;



             // Title index 4 sits under the bottom-left panel, at the chart's bottom edge (Y 96).
             Title titulo6 = new Title();
             chart.Titles.Add(titulo6);

             chart.Titles[4].Position.Auto = false;
             chart.Titles[4].Position.Height = 2;
             chart.Titles[4].Position.Width = 12;
             chart.Titles[4].Position.X = 19;
             chart.Titles[4].Position.Y = 96;



             // Valores and controles go back to record order and the slots are cleared before
             // panel three. Without this, panel three would start from panel two's sorted order
             // and leftover points.
             Array.Copy(valoresOriginales, Valores, Valores.Length);
             Array.Copy(controlesOriginales, controles, controles.Length);
             for (int m = 0; m < PuntodeOperacion1.Length; m++)
             {
                 PuntodeOperacion1[m] = 0;
             }




             maxCaudal = 0;
             minCaudal = int.MaxValue;


             // The trackers start over for panel three.
             puntoVisible3 = false;
             indice = 0;

             j = 0;




             // Panel-three line and marker series, bound to the bottom-left area.
             Series seriesGrafico1a = new Series();
             seriesGrafico1a.ChartType = SeriesChartType.Spline;
             seriesGrafico1a.BorderWidth = 4;
             seriesGrafico1a.ChartArea = StringLookup.GetString(1528221496);


             Series seriesGrafico11a = new Series();
             seriesGrafico11a.ChartType = SeriesChartType.Point;
             seriesGrafico11a.ChartArea = StringLookup.GetString(1528221496);
             seriesGrafico11a.Color = System.Drawing.Color.Red;

             chart.Series.Add(seriesGrafico1a);
             chart.Series.Add(seriesGrafico11a);


             // Panel-three fill over the same first ten Pitot records.
             foreach (SeriesCopy registroEnCursor in listadoRegistros)
             {
                 if (((EOLManagerLibrary.DatosEnColumna)registroEnCursor.CopiedSeries.Tag).TipoSensor == EOLManagerLibrary.DatosEnColumna.SensorType.PitotTubeConThermocupla && ((EOLManagerLibrary.DatosEnColumna)registroEnCursor.CopiedSeries.Tag).TipoDato == EOLManagerLibrary.DatosEnColumna.DataType.Medicion)    //leo un Pitot
                 {
                     if (indice < 10)
                     {
                         if (controles[indice])
                         {

                           // Panel number 3 selects the third position.
                           PuntodeOperacion1[indice] = ChartCalculator.GetCaudalInstantaneoPointEsto(registroEnCursor, registroInicial, 3, cantidadDeGraficos, fechaInicial, fechaFinal, minPunto, out j);
                             if (Valores[indice] > maxCaudal)
                             {
                                 maxCaudal = Convert.ToInt32(Valores[indice]);
                             }

                             if (Valores[indice] < minCaudal)
                             {
                                 minCaudal = Convert.ToInt32(Valores[indice]);
                             }
                             if (j > 0) { puntoVisible3 = true; }
                         }

                         indice++;
                     }
                 }
             }






             // Sorts panel three's slots, largest Valores first.
             for (int i = 0; i < PuntodeOperacion1.Length; i++)
             {
                 for (int x = 0; x < PuntodeOperacion1.Length - 1; x++)
                 {
                     if (Valores[x] < Valores[x + 1])
                     {


                         double kak = PuntodeOperacion1[(x + 1)];
                         double mak = Valores[(x + 1)];
                         bool kmk = controles[(x + 1)];

                         PuntodeOperacion1[(x + 1)] = PuntodeOperacion1[x];
                         PuntodeOperacion1[x] = kak;

                         Valores[(x + 1)] = Valores[x];
                         Valores[x] = mak;

                         controles[(x + 1)] = controles[x];
                         controles[x] = kmk;

                     }

                 }
             }




             // Adds the bottom-left points in ascending Valores order.
             for (int a = PuntodeOperacion1.Length - 1; a >= 0; a--)
             {
                 if (PuntodeOperacion1[a] >= 0 && Valores[a] >= 0 && controles[a])
                 {
                     DataPoint XYGrafico1 = new DataPoint(PuntodeOperacion1[a], Valores[a]);
                     XYGrafico1.Tag = PuntodeOperacion1[a];

                     seriesGrafico1a.Points.Add(XYGrafico1);
                     seriesGrafico11a.Points.Add(XYGrafico1);
                 }
             }





             // cuattttu receives panel three's second out value from CalculoMIU.
             double cuattttu = 0;




             cantidadDeMediciones = 0;
             MIU3 = 0;


             for (int h = 0; h < 10; h++)
             {
                 if (controles[h]) { cantidadDeMediciones++; };

             }


             // MIU3 is written into title 4.
             ChartCalculator.CalculoMIU(PuntodeOperacion1, Valores, controles, cantidadDeMediciones, out MIU3, out cuattttu);


             // cuatttro takes panel four's second out value, and puntoVisible4 controls the
             // bottom-right area.
             double cuatttro = 0;
             bool puntoVisible4 = false;

             // Bottom-right cell at X 50, Y 56.
             ChartArea chartArea4 = new ChartArea(StringLookup.GetString(1528221524));
             chart.ChartAreas.Add(chartArea4);

             chart.ChartAreas[StringLookup.GetString(1528221524)].Position.Auto = false;
             chart.ChartAreas[StringLookup.GetString(1528221524)].Position.Height = (float)38;
             chart.ChartAreas[StringLookup.GetString(1528221524)].Position.Width = (float)48;
             chart.ChartAreas[StringLookup.GetString(1528221524)].Position.X = (float)50;
             chart.ChartAreas[StringLookup.GetString(1528221524)].Position.Y = (float)56;
             chart.ChartAreas[StringLookup.GetString(1528221524)].Visible = true;

             chart.ChartAreas[StringLookup.GetString(1528221524)].AxisX.Minimum = 0;



             // Title index 5 sits under the bottom-right panel at X 69, Y 96.
             Title titulo8 = new Title();
             chart.Titles.Add(titulo8);

             chart.Titles[5].Position.Auto = false;
             chart.Titles[5].Position.Height = 2;
             chart.Titles[5].Position.Width = 12;
             chart.Titles[5].Position.X = 69;
             chart.Titles[5].Position.Y = 96;






             // The last restore and clear, before panel four.
             Array.Copy(valoresOriginales, Valores, Valores.Length);
             Array.Copy(controlesOriginales, controles, controles.Length);
             for (int n = 0; n < PuntodeOperacion1.Length; n++)
             {
                 PuntodeOperacion1[n] = 0;
             }




             maxCaudal = 0;
             minCaudal = int.MaxValue;


             puntoVisible4 = false;
             indice = 0;

             j = 0;




             // Panel-four series pair, bound to the bottom-right area.
             Series seriesGrafico1b = new Series();
             seriesGrafico1b.ChartType = SeriesChartType.Spline;
             seriesGrafico1b.BorderWidth = 4;
             seriesGrafico1b.ChartArea = StringLookup.GetString(1528221524);


             Series seriesGrafico11b = new Series();
             seriesGrafico11b.ChartType = SeriesChartType.Point;
             seriesGrafico11b.ChartArea = StringLookup.GetString(1528221524);
             seriesGrafico11b.Color = System.Drawing.Color.Red;

             chart.Series.Add(seriesGrafico1b);
             chart.Series.Add(seriesGrafico11b);


             foreach (SeriesCopy registroEnCursor in listadoRegistros)
             {
                 if (((EOLManagerLibrary.DatosEnColumna)registroEnCursor.CopiedSeries.Tag).TipoSensor == EOLManagerLibrary.DatosEnColumna.SensorType.PitotTubeConThermocupla && ((EOLManagerLibrary.DatosEnColumna)registroEnCursor.CopiedSeries.Tag).TipoDato == EOLManagerLibrary.DatosEnColumna.DataType.Medicion)    //leo un Pitot
                 {
                     if (indice < 10)
                     {
                         if (controles[indice])
                         {

                          // Panel number 4 selects the fourth position.
                          PuntodeOperacion1[indice] = ChartCalculator.GetCaudalInstantaneoPointEsto(registroEnCursor, registroInicial, 4, cantidadDeGraficos, fechaInicial, fechaFinal, minPunto, out j);
                             if (Valores[indice] > maxCaudal)
                             {
                                 maxCaudal = Convert.ToInt32(Valores[indice]);
                             }

                             if (Valores[indice] < minCaudal)
                             {
                                 minCaudal = Convert.ToInt32(Valores[indice]);
                             }
                             if (j > 0) { puntoVisible4 = true; }
                         }

                         indice++;
                     }
                 }
             }





             // Sorts panel four's slots.
             for (int i = 0; i < PuntodeOperacion1.Length; i++)
             {
                 for (int x = 0; x < PuntodeOperacion1.Length - 1; x++)
                 {
                     if (Valores[x] < Valores[x + 1])
                     {


                         double kak = PuntodeOperacion1[(x + 1)];
                         double mak = Valores[(x + 1)];
                         bool kmk = controles[(x + 1)];

                         PuntodeOperacion1[(x + 1)] = PuntodeOperacion1[x];
                         PuntodeOperacion1[x] = kak;

                         Valores[(x + 1)] = Valores[x];
                         Valores[x] = mak;

                         controles[(x + 1)] = controles[x];
                         controles[x] = kmk;

                     }

                 }
             }

             // Adds the bottom-right points in ascending Valores order.
             for (int a = PuntodeOperacion1.Length - 1; a >= 0; a--)
             {
                 if (PuntodeOperacion1[a] >= 0 && Valores[a] >= 0 && controles[a])
                 {
                     DataPoint XYGrafico1 = new DataPoint(PuntodeOperacion1[a], Valores[a]);
                     XYGrafico1.Tag = PuntodeOperacion1[a];

                     seriesGrafico1b.Points.Add(XYGrafico1);
                     seriesGrafico11b.Points.Add(XYGrafico1);
                 }
             }





             // cuatroM holds panel four's first CalculoMIU result and goes into title 5.
             double cuatroM = 0;


             cantidadDeMediciones = 0;


             for (int h = 0; h < 10; h++)
             {
                 if (controles[h]) { cantidadDeMediciones++; };

             }

             // This is the last CalculoMIU call; its first out value is cuatroM and its second is
             // cuatttro.
             ChartCalculator.CalculoMIU(PuntodeOperacion1, Valores, controles, cantidadDeMediciones, out cuatroM, out cuatttro);


             // All four titles are written after the last panel is computed. Each one uses its own
             // prefix key and the shared number-format key.
             chart.Titles[2].Text = StringLookup.GetString(1528218723) + MIU.ToString(StringLookup.GetString(1528218675));
             chart.Titles[3].Text = StringLookup.GetString(1528218752) + MIU2.ToString(StringLookup.GetString(1528218675));
             chart.Titles[4].Text = StringLookup.GetString(1528218789) + MIU3.ToString(StringLookup.GetString(1528218675));
             chart.Titles[5].Text = StringLookup.GetString(1528218828) + cuatroM.ToString(StringLookup.GetString(1528218675));


             // For the top-left area, each point at or above ysx sets the X maximum to that X plus
             // 2 and raises ysx, so the largest X plus 2 is the value that stays.
             double ysx = 0;
           


             foreach (DataPoint XYmaxGrafico1 in seriesGrafico1ea1.Points)
             {
                 if (XYmaxGrafico1.XValue >= ysx)
                 {
                     chart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Maximum = XYmaxGrafico1.XValue + 2;
                     ysx = XYmaxGrafico1.XValue;
                 }
                 
             }



             foreach (DataPoint XYmaxGrafico1 in seriesGrafico1.Points)
             {
                 if (XYmaxGrafico1.XValue >= ysx)
                 {
                     chart.ChartAreas[StringLookup.GetString(1528221468)].AxisX.Maximum = XYmaxGrafico1.XValue + 2;
                     ysx = XYmaxGrafico1.XValue;
                 }
                 
             }

             foreach (DataPoint XYmaxGrafico1 in seriesGrafico1a.Points)
             {
                 if (XYmaxGrafico1.XValue >= ysx)
                 {
                     chart.ChartAreas[StringLookup.GetString(1528221496)].AxisX.Maximum = XYmaxGrafico1.XValue + 2;
                     ysx = XYmaxGrafico1.XValue;
                 }
                 
             }





             foreach (DataPoint XYmaxGrafico1 in seriesGrafico1b.Points)
             {
                 if (XYmaxGrafico1.XValue >= ysx)
                 {
                     chart.ChartAreas[StringLookup.GetString(1528221524)].AxisX.Maximum = XYmaxGrafico1.XValue + 2;
                     ysx = XYmaxGrafico1.XValue;
                 }
                 
             }




             // Each area is shown only if its panel got a positive j from the calculator.
             chart.ChartAreas[StringLookup.GetString(1528221440)].Visible = puntoVisible1;
             chart.ChartAreas[StringLookup.GetString(1528221468)].Visible = puntoVisible2;
             chart.ChartAreas[StringLookup.GetString(1528221496)].Visible = puntoVisible3;
             chart.ChartAreas[StringLookup.GetString(1528221524)].Visible = puntoVisible4;




             // No-records notice for the top-left panel, at index 6 (X 25, Y 31). It is shown
             // exactly when area one is hidden.
             Title titulotr = new Title();

             chart.Titles.Add(titulotr);

             chart.Titles[6].Position.Auto = false;


             chart.Titles[6].Position.X = 25;
             chart.Titles[6].Position.Y = 31;

             chart.Titles[6].Text = UiText.noHayRegistros;

             chart.Titles[6].Visible = !puntoVisible1;






             // Top-right notice at index 7, X 75, Y 31.
             Title titulotr2 = new Title();

             chart.Titles.Add(titulotr2);

             chart.Titles[7].Position.Auto = false;


             chart.Titles[7].Position.X = 75;
             chart.Titles[7].Position.Y = 31;

             chart.Titles[7].Text = UiText.noHayRegistros;

             chart.Titles[7].Visible = !puntoVisible2;




             // Bottom-left notice at index 8, X 25, Y 75.
             Title titulotr3 = new Title();

             chart.Titles.Add(titulotr3);

             chart.Titles[8].Position.Auto = false;


             chart.Titles[8].Position.X = 25;
             chart.Titles[8].Position.Y = 75;

             chart.Titles[8].Text = UiText.noHayRegistros;

             chart.Titles[8].Visible = !puntoVisible3;






             // Bottom-right notice at index 9, X 75, Y 75. Indices 6 to 9 hold only because the
             // two existing titles plus the four added above come before these.
             Title titulotr4 = new Title();

             chart.Titles.Add(titulotr4);

             chart.Titles[9].Position.Auto = false;


             chart.Titles[9].Position.X = 75;
             chart.Titles[9].Position.Y = 75;

             chart.Titles[9].Text = UiText.noHayRegistros;

             chart.Titles[9].Visible = !puntoVisible4;



         }

     }
    
}
