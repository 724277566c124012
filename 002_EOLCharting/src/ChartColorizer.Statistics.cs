/*
 * Derives summary statistics from the chart series held in each entry of SeriesGroups and from
 * FilteredSeries, then writes the results back into chart series, the Labels and SeriesStats
 * arrays, the Minimum field or the SetPrev…Percent setters. AggregateHourlyAverages folds
 * FirstSeries into a 24-point hourly profile in ThirdSeries. ComputeSeriesStatistics and
 * AverageValuesInRange summarise CopiedSeries, and GetRangeMinMax finds the extremes of one chosen
 * series. ComputeStateShares turns the colours of FilteredSeries points into time shares. The
 * three Bind… methods group one series by the angle held in another, matched by point index, into
 * equal sectors and bind the per-sector figures to a pie or bar series.
 */
using System;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

internal sealed partial class ChartColorizer
{
    // fonction qui remplace dans la couche la valeur de l'horaire par la moyenne des valeurs mesurées
    // à l'heure en question sur toute la série de mesures
    public void AggregateHourlyAverages()
    {
        // Each group is handled on its own: its FirstSeries is read and 24 points are appended to
        // its ThirdSeries, so points already in ThirdSeries are kept.
        for (int i = 0; i < SeriesGroups.Count; i++)
        {
            int k;

            // déclaration des tableaux de valeurs des mesures
            // à chaque heure de la journée
            // from 0h to 3h
            double[] valh0 = new double[this.SeriesGroups[i].FirstSeries.Points.Count];
            // chN counts the readings found for hour N and is also the next free slot in valhN.
            // Each array is as long as the whole series, so even if every point falls in one hour
            // the writes stay in bounds.
            int ch0 = 0;
            double[] valh1 = new double[this.SeriesGroups[i].FirstSeries.Points.Count];
            int ch1 = 0;
            double[] valh2 = new double[this.SeriesGroups[i].FirstSeries.Points.Count];
            int ch2 = 0;
            double[] valh3 = new double[this.SeriesGroups[i].FirstSeries.Points.Count];
            int ch3 = 0;
            // from 4h to 7h
            double[] valh4 = new double[this.SeriesGroups[i].FirstSeries.Points.Count];
            int ch4 = 0;
            double[] valh5 = new double[this.SeriesGroups[i].FirstSeries.Points.Count];
            int ch5 = 0;
            double[] valh6 = new double[this.SeriesGroups[i].FirstSeries.Points.Count];
            int ch6 = 0;
            double[] valh7 = new double[this.SeriesGroups[i].FirstSeries.Points.Count];
            int ch7 = 0;
            // from 8h to 11h
            double[] valh8 = new double[this.SeriesGroups[i].FirstSeries.Points.Count];
            int ch8 = 0;
            double[] valh9 = new double[this.SeriesGroups[i].FirstSeries.Points.Count];
            int ch9 = 0;
            double[] valh10 = new double[this.SeriesGroups[i].FirstSeries.Points.Count];
            int ch10 = 0;
            double[] valh11 = new double[this.SeriesGroups[i].FirstSeries.Points.Count];
            int ch11 = 0;
            // from 12h to 15h
            double[] valh12 = new double[this.SeriesGroups[i].FirstSeries.Points.Count];
            int ch12 = 0;
            double[] valh13 = new double[this.SeriesGroups[i].FirstSeries.Points.Count];
            int ch13 = 0;
            double[] valh14 = new double[this.SeriesGroups[i].FirstSeries.Points.Count];
            int ch14 = 0;
            double[] valh15 = new double[this.SeriesGroups[i].FirstSeries.Points.Count];
            int ch15 = 0;
            // from 16h to 19h
            double[] valh16 = new double[this.SeriesGroups[i].FirstSeries.Points.Count];
            int ch16 = 0;
            double[] valh17 = new double[this.SeriesGroups[i].FirstSeries.Points.Count];
            int ch17 = 0;
            double[] valh18 = new double[this.SeriesGroups[i].FirstSeries.Points.Count];
            int ch18 = 0;
            double[] valh19 = new double[this.SeriesGroups[i].FirstSeries.Points.Count];
            int ch19 = 0;
            // from 20h to 23h
            double[] valh20 = new double[this.SeriesGroups[i].FirstSeries.Points.Count];
            int ch20 = 0;
            double[] valh21 = new double[this.SeriesGroups[i].FirstSeries.Points.Count];
            int ch21 = 0;
            double[] valh22 = new double[this.SeriesGroups[i].FirstSeries.Points.Count];
            int ch22 = 0;
            double[] valh23 = new double[this.SeriesGroups[i].FirstSeries.Points.Count];
            int ch23 = 0;
            for (int m = 0; m < this.SeriesGroups[i].FirstSeries.Points.Count; m++)
            {
                // The point's X value is an OLE Automation date, so FromOADate recovers the
                // calendar time, and only its Hour is used below.
                System.DateTime date = new DateTime();
                // conversion du temps de format double en format date standard
                date = DateTime.FromOADate(this.SeriesGroups[i].FirstSeries.Points[m].XValue);

                // tri des mesures par heure de la journée
                switch (date.Hour)
                {
                    // DateTime.Hour is always 0 to 23, so every point lands in exactly one of
                    // these 24 buckets. Example: readings of 4 at 08:10, 6 at 08:50 and 8 at 08:30
                    // the next day all go to valh8, leaving ch8 = 3.
                    case 0:
                        valh0[ch0] = this.SeriesGroups[i].FirstSeries.Points[m].YValues[0];
                        ch0++;
                        break;
                    case 1:
                        valh1[ch1] = this.SeriesGroups[i].FirstSeries.Points[m].YValues[0];
                        ch1++;
                        break;
                    case 2:
                        valh2[ch2] = this.SeriesGroups[i].FirstSeries.Points[m].YValues[0];
                        ch2++;
                        break;
                    case 3:
                        valh3[ch3] = this.SeriesGroups[i].FirstSeries.Points[m].YValues[0];
                        ch3++;
                        break;
                    case 4:
                        valh4[ch4] = this.SeriesGroups[i].FirstSeries.Points[m].YValues[0];
                        ch4++;
                        break;
                    case 5:
                        valh5[ch5] = this.SeriesGroups[i].FirstSeries.Points[m].YValues[0];
                        ch5++;
                        break;
                    case 6:
                        valh6[ch6] = this.SeriesGroups[i].FirstSeries.Points[m].YValues[0];
                        ch6++;
                        break;
                    case 7:
                        valh7[ch7] = this.SeriesGroups[i].FirstSeries.Points[m].YValues[0];
                        ch7++;
                        break;
                    case 8:
                        valh8[ch8] = this.SeriesGroups[i].FirstSeries.Points[m].YValues[0];
                        ch8++;
                        break;
                    case 9:
                        valh9[ch9] = this.SeriesGroups[i].FirstSeries.Points[m].YValues[0];
                        ch9++;
                        break;
                    case 10:
                        valh10[ch10] = this.SeriesGroups[i].FirstSeries.Points[m].YValues[0];
                        ch10++;
                        break;
                    case 11:
                        valh11[ch11] = this.SeriesGroups[i].FirstSeries.Points[m].YValues[0];
                        ch11++;
                        break;
                    case 12:
                        valh12[ch12] = this.SeriesGroups[i].FirstSeries.Points[m].YValues[0];
                        ch12++;
                        break;
                    case 13:
                        valh13[ch13] = this.SeriesGroups[i].FirstSeries.Points[m].YValues[0];
                        ch13++;
                        break;
                    case 14:
                        valh14[ch14] = this.SeriesGroups[i].FirstSeries.Points[m].YValues[0];
                        ch14++;
                        break;
                    case 15:
                        valh15[ch15] = this.SeriesGroups[i].FirstSeries.Points[m].YValues[0];
                        ch15++;
                        break;
                    case 16:
                        valh16[ch16] = this.SeriesGroups[i].FirstSeries.Points[m].YValues[0];
                        ch16++;
                        break;
                    case 17:
                        valh17[ch17] = this.SeriesGroups[i].FirstSeries.Points[m].YValues[0];
                        ch17++;
                        break;
                    case 18:
                        valh18[ch18] = this.SeriesGroups[i].FirstSeries.Points[m].YValues[0];
                        ch18++;
                        break;
                    case 19:
                        valh19[ch19] = this.SeriesGroups[i].FirstSeries.Points[m].YValues[0];
                        ch19++;
                        break;
                    case 20:
                        valh20[ch20] = this.SeriesGroups[i].FirstSeries.Points[m].YValues[0];
                        ch20++;
                        break;
                    case 21:
                        valh21[ch21] = this.SeriesGroups[i].FirstSeries.Points[m].YValues[0];
                        ch21++;
                        break;
                    case 22:
                        valh22[ch22] = this.SeriesGroups[i].FirstSeries.Points[m].YValues[0];
                        ch22++;
                        break;
                    case 23:
                        valh23[ch23] = this.SeriesGroups[i].FirstSeries.Points[m].YValues[0];
                        ch23++;
                        break;
                }
            }

            // calcul de la somme des mesures pour l'heure de 0h, 
            // puis calcul de leur moyenne ; idem pour toutes les heures de la journée
            double sum0 = 0;
            // Only the first chN slots hold readings; the rest of each array stays 0 and is not
            // summed. With the example above, sum8 = (4 + 6 + 8) / 3 = 6.
            for (k = 0; k < ch0; k++)
            {
                sum0 += valh0[k];
            }
            // An hour with no readings gives 0/0, which is NaN in double arithmetic, and that
            // point is marked empty.
            sum0 = sum0 / ch0;

            double sum1 = 0;
            for (k = 0; k < ch1; k++)
            {
                sum1 += valh1[k];
            }
            sum1 = sum1 / ch1;

            double sum2 = 0;
            for (k = 0; k < ch2; k++)
            {
                sum2 += valh2[k];
            }
            sum2 = sum2 / ch2;

            double sum3 = 0;
            for (k = 0; k < ch3; k++)
            {
                sum3 += valh3[k];
            }
            sum3 = sum3 / ch3;

            double sum4 = 0;
            for (k = 0; k < ch4; k++)
            {
                sum4 += valh4[k];
            }
            sum4 = sum4 / ch4;

            double sum5 = 0;
            for (k = 0; k < ch5; k++)
            {
                sum5 += valh5[k];
            }
            sum5 = sum5 / ch5;

            double sum6 = 0;
            for (k = 0; k < ch6; k++)
            {
                sum6 += valh6[k];
            }
            sum6 = sum6 / ch6;

            double sum7 = 0;
            for (k = 0; k < ch7; k++)
            {
                sum7 += valh7[k];
            }
            sum7 = sum7 / ch7;

            double sum8 = 0;
            for (k = 0; k < ch8; k++)
            {
                sum8 += valh8[k];
            }
            sum8 = sum8 / ch8;

            double sum9 = 0;
            for (k = 0; k < ch9; k++)
            {
                sum9 += valh9[k];
            }
            sum9 = sum9 / ch9;

            double sum10 = 0;
            for (k = 0; k < ch10; k++)
            {
                sum10 += valh10[k];
            }
            sum10 = sum10 / ch10;

            double sum11 = 0;
            for (k = 0; k < ch11; k++)
            {
                sum11 += valh11[k];
            }
            sum11 = sum11 / ch11;

            double sum12 = 0;
            for (k = 0; k < ch12; k++)
            {
                sum12 += valh12[k];
            }
            sum12 = sum12 / ch12;

            double sum13 = 0;
            for (k = 0; k < ch13; k++)
            {
                sum13 += valh13[k];
            }
            sum13 = sum13 / ch13;

            double sum14 = 0;
            for (k = 0; k < ch14; k++)
            {
                sum14 += valh14[k];
            }
            sum14 = sum14 / ch14;

            double sum15 = 0;
            for (k = 0; k < ch15; k++)
            {
                sum15 += valh15[k];
            }
            sum15 = sum15 / ch15;

            double sum16 = 0;
            for (k = 0; k < ch16; k++)
            {
                sum16 += valh16[k];
            }
            sum16 = sum16 / ch16;

            double sum17 = 0;
            for (k = 0; k < ch17; k++)
            {
                sum17 += valh17[k];
            }
            sum17 = sum17 / ch17;

            double sum18 = 0;
            for (k = 0; k < ch18; k++)
            {
                sum18 += valh18[k];
            }
            sum18 = sum18 / ch18;

            double sum19 = 0;
            for (k = 0; k < ch19; k++)
            {
                sum19 += valh19[k];
            }
            sum19 = sum19 / ch19;

            double sum20 = 0;
            for (k = 0; k < ch20; k++)
            {
                sum20 += valh20[k];
            }
            sum20 = sum20 / ch20;

            double sum21 = 0;
            for (k = 0; k < ch21; k++)
            {
                sum21 += valh21[k];
            }
            sum21 = sum21 / ch21;

            double sum22 = 0;
            for (k = 0; k < ch22; k++)
            {
                sum22 += valh22[k];
            }
            sum22 = sum22 / ch22;

            double sum23 = 0;
            for (k = 0; k < ch23; k++)
            {
                sum23 += valh23[k];
            }
            sum23 = sum23 / ch23;

            // ajout de chaque valeur moyenne par heure de la journée,
            // datée du 1er janvier 2000 à l'heure correspondante
            DataPoint point01 = new DataPoint(new System.DateTime(2000, 1, 1, 0, 0, 0).ToOADate(), sum0) { IsEmpty = ch0 == 0 };
            // Every hourly point gets the same fixed day, so its X value carries only the hour and
            // the 24 points read as one day from 00:00 to 23:00. An hour with no readings is still
            // added, but it is marked IsEmpty.
            DataPoint point02 = new DataPoint(new System.DateTime(2000, 1, 1, 1, 0, 0).ToOADate(), sum1) { IsEmpty = ch1 == 0 };
            DataPoint point03 = new DataPoint(new System.DateTime(2000, 1, 1, 2, 0, 0).ToOADate(), sum2) { IsEmpty = ch2 == 0 };
            DataPoint point04 = new DataPoint(new System.DateTime(2000, 1, 1, 3, 0, 0).ToOADate(), sum3) { IsEmpty = ch3 == 0 };

            DataPoint point05 = new DataPoint(new System.DateTime(2000, 1, 1, 4, 0, 0).ToOADate(), sum4) { IsEmpty = ch4 == 0 };
            DataPoint point06 = new DataPoint(new System.DateTime(2000, 1, 1, 5, 0, 0).ToOADate(), sum5) { IsEmpty = ch5 == 0 };
            DataPoint point07 = new DataPoint(new System.DateTime(2000, 1, 1, 6, 0, 0).ToOADate(), sum6) { IsEmpty = ch6 == 0 };
            DataPoint point08 = new DataPoint(new System.DateTime(2000, 1, 1, 7, 0, 0).ToOADate(), sum7) { IsEmpty = ch7 == 0 };

            DataPoint point09 = new DataPoint(new System.DateTime(2000, 1, 1, 8, 0, 0).ToOADate(), sum8) { IsEmpty = ch8 == 0 };
            DataPoint point10 = new DataPoint(new System.DateTime(2000, 1, 1, 9, 0, 0).ToOADate(), sum9) { IsEmpty = ch9 == 0 };
            DataPoint point11 = new DataPoint(new System.DateTime(2000, 1, 1, 10, 0, 0).ToOADate(), sum10) { IsEmpty = ch10 == 0 };
            DataPoint point12 = new DataPoint(new System.DateTime(2000, 1, 1, 11, 0, 0).ToOADate(), sum11) { IsEmpty = ch11 == 0 };

            DataPoint point13 = new DataPoint(new System.DateTime(2000, 1, 1, 12, 0, 0).ToOADate(), sum12) { IsEmpty = ch12 == 0 };
            DataPoint point14 = new DataPoint(new System.DateTime(2000, 1, 1, 13, 0, 0).ToOADate(), sum13) { IsEmpty = ch13 == 0 };
            DataPoint point15 = new DataPoint(new System.DateTime(2000, 1, 1, 14, 0, 0).ToOADate(), sum14) { IsEmpty = ch14 == 0 };
            DataPoint point16 = new DataPoint(new System.DateTime(2000, 1, 1, 15, 0, 0).ToOADate(), sum15) { IsEmpty = ch15 == 0 };

            DataPoint point17 = new DataPoint(new System.DateTime(2000, 1, 1, 16, 0, 0).ToOADate(), sum16) { IsEmpty = ch16 == 0 };
            DataPoint point18 = new DataPoint(new System.DateTime(2000, 1, 1, 17, 0, 0).ToOADate(), sum17) { IsEmpty = ch17 == 0 };
            DataPoint point19 = new DataPoint(new System.DateTime(2000, 1, 1, 18, 0, 0).ToOADate(), sum18) { IsEmpty = ch18 == 0 };
            DataPoint point20 = new DataPoint(new System.DateTime(2000, 1, 1, 19, 0, 0).ToOADate(), sum19) { IsEmpty = ch19 == 0 };

            DataPoint point21 = new DataPoint(new System.DateTime(2000, 1, 1, 20, 0, 0).ToOADate(), sum20) { IsEmpty = ch20 == 0 };
            DataPoint point22 = new DataPoint(new System.DateTime(2000, 1, 1, 21, 0, 0).ToOADate(), sum21) { IsEmpty = ch21 == 0 };
            DataPoint point23 = new DataPoint(new System.DateTime(2000, 1, 1, 22, 0, 0).ToOADate(), sum22) { IsEmpty = ch22 == 0 };
            DataPoint point24 = new DataPoint(new System.DateTime(2000, 1, 1, 23, 0, 0).ToOADate(), sum23) { IsEmpty = ch23 == 0 };

            // Points are added in hour order, 00:00 first, so ThirdSeries stays sorted by X as
            // long as it started empty.
            this.SeriesGroups[i].ThirdSeries.Points.Add(point01);
            this.SeriesGroups[i].ThirdSeries.Points.Add(point02);
            this.SeriesGroups[i].ThirdSeries.Points.Add(point03);
            this.SeriesGroups[i].ThirdSeries.Points.Add(point04);

            this.SeriesGroups[i].ThirdSeries.Points.Add(point05);
            this.SeriesGroups[i].ThirdSeries.Points.Add(point06);
            this.SeriesGroups[i].ThirdSeries.Points.Add(point07);
            this.SeriesGroups[i].ThirdSeries.Points.Add(point08);

            this.SeriesGroups[i].ThirdSeries.Points.Add(point09);
            this.SeriesGroups[i].ThirdSeries.Points.Add(point10);
            this.SeriesGroups[i].ThirdSeries.Points.Add(point11);
            this.SeriesGroups[i].ThirdSeries.Points.Add(point12);

            this.SeriesGroups[i].ThirdSeries.Points.Add(point13);
            this.SeriesGroups[i].ThirdSeries.Points.Add(point14);
            this.SeriesGroups[i].ThirdSeries.Points.Add(point15);
            this.SeriesGroups[i].ThirdSeries.Points.Add(point16);

            this.SeriesGroups[i].ThirdSeries.Points.Add(point17);
            this.SeriesGroups[i].ThirdSeries.Points.Add(point18);
            this.SeriesGroups[i].ThirdSeries.Points.Add(point19);
            this.SeriesGroups[i].ThirdSeries.Points.Add(point20);

            this.SeriesGroups[i].ThirdSeries.Points.Add(point21);
            this.SeriesGroups[i].ThirdSeries.Points.Add(point22);
            this.SeriesGroups[i].ThirdSeries.Points.Add(point23);
            this.SeriesGroups[i].ThirdSeries.Points.Add(point24);
        }
    }

    // fonction qui calcule pour chaque couche le minimum, la moyenne et le maximum des valeurs
    public void ComputeSeriesStatistics()
    {
        // The three accumulators start at the identity values for sum, max and min, and they are
        // reset at the end of each group so that one group's values never leak into the next.
        int n, m;
        double sum = 0;
        double vmax = Double.MinValue;
        double vmin = Double.MaxValue;

        // Both arrays are rebuilt at each call with one row per group. Column 0 of SeriesStats
        // holds the minimum, column 1 the mean and column 2 the maximum.
        this.Labels = new string[this.SeriesGroups.Count];
        this.SeriesStats = new double[this.SeriesGroups.Count, 3];
        for (n = 0; n < this.SeriesGroups.Count; n++)
        {
            // Every point of CopiedSeries is taken, whatever its X value, so these statistics
            // cover the whole series and not a time range.
            for (m = 0; m < this.SeriesGroups[n].CopiedSeries.Points.Count; m++)
            {
                sum += this.SeriesGroups[n].CopiedSeries.Points[m].YValues[0];
                if (this.SeriesGroups[n].CopiedSeries.Points[m].YValues[0] > vmax)
                {
                    vmax = this.SeriesGroups[n].CopiedSeries.Points[m].YValues[0];
                }
                if (this.SeriesGroups[n].CopiedSeries.Points[m].YValues[0] < vmin)
                {
                    vmin = this.SeriesGroups[n].CopiedSeries.Points[m].YValues[0];
                }
            }
            // With an empty CopiedSeries this is 0/0, giving NaN, and the row keeps
            // Double.MaxValue as its minimum and Double.MinValue as its maximum. Example: values
            // 2, 5 and 8 give 2, 5 and 8 in columns 0, 1 and 2.
            sum = sum / this.SeriesGroups[n].CopiedSeries.Points.Count;
            // The label comes from SourceSeries while the numbers come from CopiedSeries, so
            // Labels[n] names the row SeriesStats[n, …].
            this.Labels[n] = this.SeriesGroups[n].SourceSeries.Name;
            this.SeriesStats[n, 0] = vmin;
            this.SeriesStats[n, 1] = sum;
            this.SeriesStats[n, 2] = vmax;
            sum = 0;
            vmax = Double.MinValue;
            vmin = Double.MaxValue;
        }
    }
    // fonction qui renvoie en pourcentage le temps correspondant à chaque couleur sur la série
    public void ComputeStateShares(double dtd, double dtf)
    {
        // dtd et dtf représentent respectivement les dates de début et de fin de l'intervalle de temps,
        // t_jg : nombre de points de la deuxième couleur, t_rf : nombre de points de la quatrième couleur
        int i;
        // dtd and dtf are OA dates, compared directly with point X values, and both bounds are
        // inclusive.
        double minutesPerPixel;
        int t_jb = 0, t_j = 0, t_jg = 0, t_rf = 0;
        // The step is the OA-date length of 10 minutes, measured from the first point. Point gaps
        // divided by it give a count of 10-minute steps. Example: a 30-minute gap gives 3. An
        // empty FilteredSeries has no first point, so the shares are left as they were.
        if (this.FilteredSeries.Points.Count == 0)
            return;
        // The 10-minute step is measured from the first point's own date, so its OA-date length
        // follows from that date.
        DateTime dateTime15min = DateTime.FromOADate(this.FilteredSeries.Points[0].XValue);
        dateTime15min = dateTime15min.AddMinutes(10);
        minutesPerPixel = dateTime15min.ToOADate() - this.FilteredSeries.Points[0].XValue;

        // Each point inside [dtd, dtf] is counted by its colour. First, second and fourth colour
        // points add one each, while alarm time is added as a number of whole 10-minute steps.
        for (i = 0; i < this.FilteredSeries.Points.Count; i++)
        {
            if ((this.FilteredSeries.Points[i].XValue >= dtd) && (this.FilteredSeries.Points[i].XValue <= dtf))
            {
                if (this.FilteredSeries.Points[i].Color == this.ColorFirst)
                {
                    t_jb++;
                    // A first-colour point followed right away by an alarm-coloured point also
                    // adds the gap between the two, in steps, to t_j. The gap is cut at dtf when
                    // the alarm point lies after the end of the range.
                    if ((i + 1 < this.FilteredSeries.Points.Count) && (this.FilteredSeries.Points[i + 1].Color == this.AlarmColor))
                    {
                        // Example: the point is at 10:00, the alarm point at 10:40 and dtf at
                        // 10:25. The gap used is 25 minutes, 2.5 steps, and the cast to int
                        // truncates it to 2.
                        if (dtf < this.FilteredSeries.Points[i + 1].XValue)
                        {
                            double sum = dtf - this.FilteredSeries.Points[i].XValue;
                            sum = sum / minutesPerPixel;
                            t_j += (int)sum;
                        }
                        else
                        {
                            // Example: the point is at 10:00 and the alarm point at 10:30, both
                            // inside the range. That is 30 minutes, 3 steps, so t_j grows by 3.
                            double sum = this.FilteredSeries.Points[i + 1].XValue - this.FilteredSeries.Points[i].XValue;
                            sum = sum / minutesPerPixel;
                            t_j += (int)sum;
                        }
                    }
                }
                // The two checks on ColorFirst and ColorSecond are separate ifs, so if both colour
                // properties hold the same colour, one point adds to both counts.
                if (this.FilteredSeries.Points[i].Color == this.ColorSecond)
                {
                    t_jg++;
                }
                // This handles an alarm point inside the range whose preceding first-colour point
                // lies before dtd. That point was never visited by the branch above, so the time
                // from dtd to the alarm point is counted here instead.
                if ((this.FilteredSeries.Points[i].Color == this.AlarmColor) && (i > 0) && (this.FilteredSeries.Points[i - 1].Color == this.ColorFirst) && (dtd > this.FilteredSeries.Points[i - 1].XValue))
                {
                    // Example: dtd is 09:00 and the alarm point is at 09:20. That gives 2 steps
                    // added to t_j.
                    double sum = this.FilteredSeries.Points[i].XValue - dtd;
                    sum = sum / minutesPerPixel;
                    t_j += (int)sum;
                }
                // Points of any colour other than the four tested add to no count and so do not
                // appear in the percentages.
                if (this.FilteredSeries.Points[i].Color == this.ColorFourth)
                {
                    t_rf++;
                }
            }
        }
        // The total mixes point counts with 10-minute step counts, and each share is taken over
        // that total. Example: t_jb = 6, t_jg = 2, t_j = 2 and t_rf = 0 give t = 10 and shares of
        // 60, 20, 20 and 0.
        int t = t_jb + t_jg + t_j + t_rf;
        // When nothing in the range matched, all four shares are set to 0, which also avoids
        // dividing by zero.
        if (t > 0)
        {
            // The 100.0 literal makes the division floating point, so shares are not truncated to
            // whole percents.
            this.SetPrevLimePercent(t_jb * 100.0 / t);
            this.SetPrevYellowPercent(t_jg * 100.0 / t);
            this.SetPrevRedPercent(t_j * 100.0 / t);
            this.SetPrevBluePercent(t_rf * 100.0 / t);
        }
        else
        {
            this.SetPrevLimePercent(0);
            this.SetPrevYellowPercent(0);
            this.SetPrevRedPercent(0);
            this.SetPrevBluePercent(0);
        }
    }
    //fonction qui calcule pour chaque couche la moyenne des valeurs sur l'intervalle de temps donné
    public void AverageValuesInRange(double dtd, double dtf)
    {
        // The per-range average of each group is stored in its Minimum member, which is first
        // cleared so that it can be used as a running sum.
        int i, k, n;
        //remise à zéro de la somme
        for (i = 0; i < this.SeriesGroups.Count; i++)
        {
            this.SeriesGroups[i].Minimum = 0;
        }
        //nombre de valeurs retenues
        n = 0;

        // The range test uses only group 0's X values, and point i of every other group is taken
        // as the reading at the same time. So every group's CopiedSeries needs at least as many
        // points as group 0's, aligned by index, and at least one group must exist.
        for (i = 0; i < this.SeriesGroups[0].CopiedSeries.Points.Count; i++)
        {
            //si dans l'intervalle
            if ((this.SeriesGroups[0].CopiedSeries.Points[i].XValue >= dtd) && (this.SeriesGroups[0].CopiedSeries.Points[i].XValue <= dtf))
            {
                for (k = 0; k < this.SeriesGroups.Count; k++)
                {
                    // Example: two in-range indices with values 3 and 5 in group k leave Minimum =
                    // 8 here and 4 after the division below.
                    this.SeriesGroups[k].Minimum = this.SeriesGroups[k].Minimum + this.SeriesGroups[k].CopiedSeries.Points[i].YValues[0];
                }
                n++;
            }

        }
        for (k = 0; k < this.SeriesGroups.Count; k++)
        {
            // When no point of group 0 falls inside [dtd, dtf], n stays 0 and every Minimum is
            // left at 0 rather than divided.
            if (n > 0)
            {
                this.SeriesGroups[k].Minimum = this.SeriesGroups[k].Minimum / n;
            }

        }
    }

    //fonction qui renvoie la valeur minimum et maximum d'une série en fonction de l'intervalle de temps donné
    public void GetRangeMinMax(SeriesCopy couche, DateTime dtd, DateTime dtf, out double valmin, out double valmax, string param)
    {
        // The outputs start at the opposite extremes, so the first point in range replaces both.
        // If param matches none of the four lookups, or no point lies in range, valmin stays
        // Double.MaxValue and valmax stays Double.MinValue.
        valmin = Double.MaxValue;
        valmax = Double.MinValue;
        // param picks which series of the group is scanned: CopiedSeries, FirstSeries,
        // SecondSeries or ThirdSeries, each matched against a string from StringLookup.
        if (param == StringLookup.GetString(1528218362))
        {
            // Both bounds are inclusive, and the points are compared as DateTime values converted
            // from their OA-date X values.
            foreach (DataPoint point in couche.CopiedSeries.Points)
            {
                if (DateTime.FromOADate(point.XValue) >= dtd && DateTime.FromOADate(point.XValue) <= dtf)
                {
                    if (point.YValues[0] < valmin)
                    {
                        valmin = point.YValues[0];
                    }
                    if (point.YValues[0] > valmax)
                    {
                        valmax = point.YValues[0];
                    }
                }
            }
        }
        else if (param == StringLookup.GetString(1528218382))
        {
            foreach (DataPoint point in couche.FirstSeries.Points)
            {
                if (DateTime.FromOADate(point.XValue) >= dtd && DateTime.FromOADate(point.XValue) <= dtf)
                {
                    if (point.YValues[0] < valmin)
                    {
                        valmin = point.YValues[0];
                    }
                    if (point.YValues[0] > valmax)
                    {
                        valmax = point.YValues[0];
                    }
                }
            }
        }
        else if (param == StringLookup.GetString(1528218407))
        {
            foreach (DataPoint point in couche.SecondSeries.Points)
            {
                if (DateTime.FromOADate(point.XValue) >= dtd && DateTime.FromOADate(point.XValue) <= dtf)
                {
                    if (point.YValues[0] < valmin)
                    {
                        valmin = point.YValues[0];
                    }
                    if (point.YValues[0] > valmax)
                    {
                        valmax = point.YValues[0];
                    }
                }
            }
        }
        else if (param == StringLookup.GetString(1528193927))
        {
            // ThirdSeries holds the hourly profile dated on one fixed day, so a range that does
            // not include that day finds no points here.
            foreach (DataPoint point in couche.ThirdSeries.Points)
            {
                if (DateTime.FromOADate(point.XValue) >= dtd && DateTime.FromOADate(point.XValue) <= dtf)
                {
                    if (point.YValues[0] < valmin)
                    {
                        valmin = point.YValues[0];
                    }
                    if (point.YValues[0] > valmax)
                    {
                        valmax = point.YValues[0];
                    }
                }
            }
        }
    }

    //fonction qui remplit le diagramme circulaire ou rectangulaire de la rose en fonction des données choisies :
    //part en pourcentage du cube des valeurs par secteur
    public void BindCubedDistribution(Series serie, string[] seriey, SeriesCopy couchex, SeriesCopy couchey, int lgseriey, DateTime dtd, DateTime dtf)
    {
        //couchex correspond à la couche de référence (la direction du vent pour la rose des courants) ; 
        //couchey correspond à la couche à comparer (la vitesse du courant pour la rose des courants)
        int i, k;
        // summ is the total of the cubed values over all sectors. Each sector's share is its own
        // cubed total divided by summ.
        double summ = 0;
        int n;

        // y1 gathers the cubed values per sector, and y5 gets the percentages that are bound to
        // the chart. Both have one slot per sector, lgseriey in all.
        double[] y1 = new double[lgseriey];
        for (n = 0; n < lgseriey; n++)
        {
            y1[n] = 0;
        }

        double[] y5 = new double[lgseriey];
        for (n = 0; n < lgseriey; n++)
        {
            y5[n] = 0;
        }

        // The loop runs over couchey's point count but reads couchex at the same index. So couchex
        // must have at least as many points, with point i of both layers taken as the same moment.
        for (i = 0; i < couchey.CopiedSeries.Points.Count; i++)
        {
            // The time window is checked only on couchex's X value. couchey's point at that index
            // is assumed to share it.
            if ((DateTime.FromOADate(couchex.CopiedSeries.Points[i].XValue) >= dtd) && (DateTime.FromOADate(couchex.CopiedSeries.Points[i].XValue) <= dtf))
            {
                // A time step is used only when both the angle and the value exist; an empty point
                // in either layer skips it.
                if ((!couchex.CopiedSeries.Points[i].IsEmpty) && (!couchey.CopiedSeries.Points[i].IsEmpty))
                {
                    // 360 / lgseriey / 2 is half a sector, so dividing by it and then by 2 gives
                    // the angle in whole sectors, and the modulo folds 360° back to sector 0.
                    // Example with lgseriey = 8: 100° gives floor(100 / 22.5 / 2) = 2, and 360°
                    // gives 8 % 8 = 0.
                    int ind = (int)Math.Floor((couchex.CopiedSeries.Points[i].YValues[0] / (360.0 / lgseriey / 2) / 2)) % lgseriey;
                    // A negative angle gives a negative floor and a negative remainder in C#, so
                    // this check drops it. Angles from 0 upward always map to 0 to lgseriey - 1.
                    if ((ind >= 0) && (ind <= lgseriey - 1))
                    {
                        // Each value is cubed before it is summed. Example: values 1 and 2 in two
                        // sectors give cubes of 1 and 8, so the shares are 1 / 9 × 100 ≈ 11.1 %
                        // and 8 / 9 × 100 ≈ 88.9 %.
                        double somme = Math.Pow(couchey.CopiedSeries.Points[i].YValues[0], 3);
                        y1[ind] += somme;
                        summ += somme;
                    }
                }
            }
        }

        // When nothing was gathered, summ is 0 and y5 stays all zeros, so every sector shows 0
        // instead of NaN.
        if (summ != 0)
        {
            for (k = 0; k < lgseriey; k++)
                y5[k] = ((y1[k]) / summ) * 100;
        }

        // The X labels in seriey are paired with the values by position, so seriey is expected to
        // hold lgseriey labels in sector order.
        serie.Points.DataBindXY(seriey, y5);
    }

    //fonction qui remplit le diagramme circulaire ou rectangulaire suivant les données choisi : moyenne de la valeur
    public void BindAverageHistogram(Series serie, string[] seriey, SeriesCopy couchex, SeriesCopy couchey, int lgseriey, DateTime dtd, DateTime dtf)
    {
        //couchex correspond à la couche de référence (la direction du vent pour la rose des courants)
        //couchey correspond à la couche à comparer (la vitesse du courant pour la rose des courants)
        int i;
        // sum first holds each sector's running total and is then overwritten in place with that
        // sector's mean. compteur holds how many values fell into each sector.
        double[] sum;
        int[] compteur = new int[lgseriey];  //nombre d'enregistrement

        sum = new double[lgseriey];
        for (int n = 0; n < lgseriey; n++)  //(nombres de barres dans le graphe)
        {
            compteur[n] = 0;
            sum[n] = 0;
        }

        // As in BindCubedDistribution, couchex and couchey are read at the same index, and the
        // time window is checked on couchex only.
        for (i = 0; i < couchey.CopiedSeries.Points.Count; ++i)  //parcours du graphe des vent
        {
            if ((DateTime.FromOADate(couchex.CopiedSeries.Points[i].XValue) >= dtd) && (DateTime.FromOADate(couchex.CopiedSeries.Points[i].XValue) <= dtf))
            {
                // A step is skipped if either the angle or the value point is empty, so neither
                // the count nor the total includes it.
                if (!((couchex.CopiedSeries.Points[i].IsEmpty) || (couchey.CopiedSeries.Points[i].IsEmpty)))
                {
                    // Same sector mapping as above: floor(angle × lgseriey / 360) % lgseriey, with
                    // negative results rejected just below.
                    int ind = (int)Math.Floor(couchex.CopiedSeries.Points[i].YValues[0] / (360.0 / lgseriey / 2) / 2) % lgseriey;
                    if ((ind >= 0) && (ind <= lgseriey - 1))
                    {
                        compteur[ind]++;
                        sum[ind] += couchey.CopiedSeries.Points[i].YValues[0];
                    }
                }
            }
        }

        // Sectors with no value keep a total of 0 and are not divided, so they show 0. Example:
        // values 2 and 4 in one sector give a mean of 3.
        for (i = 0; i < lgseriey; ++i)
        {
            if (compteur[i] != 0)
            {
                sum[i] = sum[i] / compteur[i];
            }
        }

        // The bound values are per-sector means of couchey, not shares, so they keep couchey's
        // units.
        serie.Points.DataBindXY(seriey, sum);

    }

    //fonction qui remplit le diagramme circulaire ou rectangulaire suivant les données choisi : occurence de la valeur
    public void BindPercentageHistogram(Series serie, string[] seriey, SeriesCopy couchex, SeriesCopy couchey, int lgseriey, DateTime dtd, DateTime dtf, double vitessemax, bool freqpermanence)
    {
        int i;
        int[] compteur;
        double[] moyennage;
        // moy counts all the time steps that were placed in any sector. Each sector's count is
        // divided by it to give its share of the time.
        int moy = 0;
        int n;
        compteur = new int[lgseriey];
        for (n = 0; n < lgseriey; ++n)
        {
            compteur[n] = 0;
        }
        moyennage = new double[lgseriey];
        for (n = 0; n < lgseriey; ++n)
        {
            moyennage[n] = 0;
        }

        // Only couchex is tested for empty points. couchey is used only for its point count and is
        // never read at index i.
        for (i = 0; i < couchey.CopiedSeries.Points.Count; ++i)  //parcours du nombre de vent
        {
            if ((DateTime.FromOADate(couchex.CopiedSeries.Points[i].XValue) >= dtd) && (DateTime.FromOADate(couchex.CopiedSeries.Points[i].XValue) <= dtf))
            {
                if (!couchex.CopiedSeries.Points[i].IsEmpty)
                {
                    // Same sector mapping as the other two methods. Each time step with a valid
                    // angle adds one to its sector and one to the total.
                    int ind = (int)Math.Floor(couchex.CopiedSeries.Points[i].YValues[0] / (360.0 / lgseriey / 2) / 2) % lgseriey;
                    if ((ind >= 0) && (ind <= lgseriey - 1))
                    {
                        compteur[ind]++;
                        moy++;
                    }
                }
            }
        }

        // With no valid steps moy stays 0 and every share stays 0, so the chart shows zeros
        // instead of NaN.
        if (moy != 0)
        {
            for (n = 0; n < lgseriey; ++n)
            {
                // The counts are cast to float before dividing so the ratio is not
                // integer-truncated. Example: 3 of 12 steps in one sector give 25.
                moyennage[n] = ((float)compteur[n] / (float)moy) * 100;
            }
        }
        // The shares of all sectors add up to 100 whenever at least one step was counted.
        serie.Points.DataBindXY(seriey, moyennage);
    }
}
