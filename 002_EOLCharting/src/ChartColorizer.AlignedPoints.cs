/*
 * Builds a scatter of paired values from four time-stamped point series, keeping only those
 * moments when they line up on the same X value and pass a set of filters. The single method picks
 * which inner series of each SeriesCopy to read from the strType text. It walks the Trades series
 * and moves separate cursors through Capacities, Alarms and Transmission until all four share the
 * current Trades X value. For each aligned moment it checks the date window, empty points, the
 * Transmission threshold and the alarm band. Each point that passes goes into Output with the
 * Trades value as X, the Capacities value as Y, and the shared timestamp as its Tag.
 */
using System;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;

internal sealed partial class ChartColorizer
{
    /// <summary>
    /// Appends to Output and never clears it, so the caller decides whether earlier points stay.
    /// Only one strType branch can match, because each compares the whole string exactly. Any other
    /// value, including a different case, adds nothing. The branches read CopiedSeries,
    /// FirstSeries, SecondSeries or ThirdSeries of all four inputs, so those inner series must be
    /// populated for the chosen type.
    /// </summary>
    public void CopyAlignedPoints(SeriesCopy Trades, SeriesCopy Capacities, SeriesCopy Alarms, Series Output, DateTime dtStartDate, DateTime dtEndDate, int AlarmMin, int AlarmMax, SeriesCopy Transmission, double DeviceCapacity, string strType)
    {
        // Despite its name, this is the cursor into Capacities; i alone is the cursor into Trades.
        int iTradesCounter = 0;
        // Cursor into Transmission, not into Capacities.
        int iCapacityCounter = 0;
        // Cursor into Alarms. All three cursors start at zero, and only one branch runs, so they
        // are never reused across types.
        int iAlarmCounter = 0;

        // The Operational type reads the CopiedSeries of each input.
        if (strType == "Operational")
        {

            // i is also advanced inside the body while aligning, so Trades points skipped there
            // are never considered for output.
            for (int i = 0; i < Trades.CopiedSeries.Points.Count; i++)
            {
                // Once any of the other three series has run past its cursor, every later Trades
                // point is ignored, and the cursors stop moving.
                if (Capacities.CopiedSeries.Points.Count > iTradesCounter && Alarms.CopiedSeries.Points.Count > iAlarmCounter && Transmission.CopiedSeries.Points.Count > iCapacityCounter)
                {
                    // Repeats until the current Capacities, Alarms and Transmission points all
                    // carry exactly the same X value (a double compared for equality) as
                    // Trades[i]. It also stops as soon as any of the four series is on its last
                    // point. Example: Trades X 1,2,3, Capacities X 2,3, Alarms and Transmission X
                    // 1,2,3. On the first pass i moves to X=2, then the Alarms and Transmission
                    // cursors each step to X=2, and the loop exits aligned.
                    while ((Trades.CopiedSeries.Points[i].XValue != Capacities.CopiedSeries.Points[iTradesCounter].XValue || Trades.CopiedSeries.Points[i].XValue != Alarms.CopiedSeries.Points[iAlarmCounter].XValue || Trades.CopiedSeries.Points[i].XValue != Transmission.CopiedSeries.Points[iCapacityCounter].XValue) && Trades.CopiedSeries.Points.Count > i + 1 && Capacities.CopiedSeries.Points.Count > iTradesCounter + 1 && Alarms.CopiedSeries.Points.Count > iAlarmCounter + 1 && Transmission.CopiedSeries.Points.Count > iCapacityCounter + 1)
                    {
                        // Capacities is reconciled first, then Alarms, then Transmission. Moving i
                        // in a later step can undo an earlier match, which is why the outer loop
                        // repeats.
                        if (Trades.CopiedSeries.Points[i].XValue != Capacities.CopiedSeries.Points[iTradesCounter].XValue)
                        {
                            if (Trades.CopiedSeries.Points[i].XValue > Capacities.CopiedSeries.Points[iTradesCounter].XValue)
                            {
                                // Steps Capacities forward until its X equals the Trades X or it
                                // reaches its last point. The test is inequality, not less-than,
                                // so it does not stop at a larger X.
                                while (Trades.CopiedSeries.Points[i].XValue != Capacities.CopiedSeries.Points[iTradesCounter].XValue && Capacities.CopiedSeries.Points.Count > iTradesCounter + 1)
                                {
                                    iTradesCounter++;
                                }
                            }

                            if (Trades.CopiedSeries.Points[i].XValue < Capacities.CopiedSeries.Points[iTradesCounter].XValue)
                            {
                                // Trades is behind here, so i moves ahead alone until it reaches
                                // the Capacities X or the last Trades point.
                                while (Trades.CopiedSeries.Points[i].XValue != Capacities.CopiedSeries.Points[iTradesCounter].XValue && Trades.CopiedSeries.Points.Count > i + 1)
                                {
                                    i++;
                                }
                            }

                        }

                        if (Trades.CopiedSeries.Points[i].XValue != Alarms.CopiedSeries.Points[iAlarmCounter].XValue)
                        {
                            if (Trades.CopiedSeries.Points[i].XValue > Alarms.CopiedSeries.Points[iAlarmCounter].XValue)
                            {
                                // Alarms lags Trades, so only the Alarms cursor moves until it
                                // matches or reaches its last point.
                                while (Trades.CopiedSeries.Points[i].XValue != Alarms.CopiedSeries.Points[iAlarmCounter].XValue && Alarms.CopiedSeries.Points.Count > iAlarmCounter + 1)
                                {
                                    iAlarmCounter++;
                                }
                            }

                            if (Trades.CopiedSeries.Points[i].XValue < Alarms.CopiedSeries.Points[iAlarmCounter].XValue)
                            {
                                // i and the Capacities cursor move together so that the Capacities
                                // match found above is kept, assuming both series advance point
                                // for point.
                                while (Trades.CopiedSeries.Points[i].XValue != Alarms.CopiedSeries.Points[iAlarmCounter].XValue && Trades.CopiedSeries.Points.Count > i + 1 && Capacities.CopiedSeries.Points.Count > iTradesCounter + 1)
                                {
                                    i++;
                                    iTradesCounter++;
                                }
                            }

                        }
                        if (Trades.CopiedSeries.Points[i].XValue != Transmission.CopiedSeries.Points[iCapacityCounter].XValue)
                        {
                            if (Trades.CopiedSeries.Points[i].XValue > Transmission.CopiedSeries.Points[iCapacityCounter].XValue)
                            {
                                // Transmission lags Trades, so only its cursor moves forward.
                                while (Trades.CopiedSeries.Points[i].XValue != Transmission.CopiedSeries.Points[iCapacityCounter].XValue && Transmission.CopiedSeries.Points.Count > iCapacityCounter + 1)
                                {
                                    iCapacityCounter++;
                                }
                            }

                            if (Trades.CopiedSeries.Points[i].XValue < Transmission.CopiedSeries.Points[iCapacityCounter].XValue)
                            {
                                // When Transmission is ahead, Trades, Capacities and Alarms all
                                // step together so the two matches already made stay paired. The
                                // stepping stops at the end of any of those three series.
                                while (Trades.CopiedSeries.Points[i].XValue != Transmission.CopiedSeries.Points[iCapacityCounter].XValue && Trades.CopiedSeries.Points.Count > i + 1 && Capacities.CopiedSeries.Points.Count > iTradesCounter + 1 && Alarms.CopiedSeries.Points.Count > iAlarmCounter + 1)
                                {
                                    i++;
                                    iTradesCounter++;
                                    iAlarmCounter++;
                                }
                            }
                        }
                    }

                    // The Trades X value is an OLE Automation date. Both ends of the window are
                    // inclusive, and points outside it are skipped but still advance the cursors.
                    if (DateTime.FromOADate(Trades.CopiedSeries.Points[i].XValue) >= dtStartDate && DateTime.FromOADate(Trades.CopiedSeries.Points[i].XValue) <= dtEndDate)
                    {
                        // An empty Trades, Capacities or Transmission point at the aligned
                        // position drops this moment.
                        if (!Trades.CopiedSeries.Points[i].IsEmpty && !Capacities.CopiedSeries.Points[iTradesCounter].IsEmpty && Transmission != null && !Transmission.CopiedSeries.Points[iCapacityCounter].IsEmpty)
                        {
                            // Strictly greater: a Transmission value equal to DeviceCapacity is
                            // not plotted.
                            if (Transmission.CopiedSeries.Points[iCapacityCounter].YValues[0] > DeviceCapacity)
                            {
                                // The output point uses the Trades value as X and the Capacities
                                // value as Y; the original time axis is not kept in X.
                                DataPoint PlotPoint = new DataPoint(Trades.CopiedSeries.Points[i].YValues[0], Capacities.CopiedSeries.Points[iTradesCounter].YValues[0]);
                                // The Tag keeps the timestamp so a caller can map the scatter
                                // point back to its moment.
                                PlotPoint.Tag = Trades.CopiedSeries.Points[i].XValue;
                                // When the aligned alarm point is empty, the alarm band is not
                                // applied and the point is added below.
                                if (Alarms != null && !Alarms.CopiedSeries.Points[iAlarmCounter].IsEmpty)
                                {
                                    if (AlarmMin <= AlarmMax)
                                    {
                                        // Normal band, inclusive at both ends. With AlarmMin 2 and
                                        // AlarmMax 8, an alarm value of 5 is kept and 9 is
                                        // dropped.
                                        if ((Alarms.CopiedSeries.Points[iAlarmCounter].YValues[0] >= AlarmMin && Alarms.CopiedSeries.Points[iAlarmCounter].YValues[0] <= AlarmMax))
                                        {
                                            Output.Points.Add(PlotPoint);
                                        }
                                    }

                                    else
                                    {
                                        // When AlarmMin is above AlarmMax, the band wraps around
                                        // and keeps values outside the gap. With AlarmMin 8 and
                                        // AlarmMax 2, values 9 and 1 are kept and 5 is dropped.
                                        if (Alarms.CopiedSeries.Points[iAlarmCounter].YValues[0] >= AlarmMin || Alarms.CopiedSeries.Points[iAlarmCounter].YValues[0] <= AlarmMax)
                                        {
                                            Output.Points.Add(PlotPoint);
                                        }

                                    }
                                }

                                else
                                {
                                    Output.Points.Add(PlotPoint);
                                }
                            }
                        }
                    }
                    // All three cursors step together with the for loop's i++, assuming the next
                    // points line up; the while loop corrects this on the next pass if they do
                    // not.
                    iTradesCounter++;
                    iAlarmCounter++;
                    iCapacityCounter++;
                }
            }
        }

        // The Installed type runs the same alignment and filters on the FirstSeries of each input.
        if (strType == "Installed")
        {

            // As before, i is also advanced by the alignment steps inside the body.
            for (int i = 0; i < Trades.FirstSeries.Points.Count; i++)
            {
                // Stops all further work for this type once Capacities, Alarms or Transmission has
                // been fully consumed.
                if (Capacities.FirstSeries.Points.Count > iTradesCounter && Alarms.FirstSeries.Points.Count > iAlarmCounter && Transmission.FirstSeries.Points.Count > iCapacityCounter)
                {
                    // Aligns all four FirstSeries on the current Trades X, or stops when any of
                    // them is on its last point.
                    while ((Trades.FirstSeries.Points[i].XValue != Capacities.FirstSeries.Points[iTradesCounter].XValue || Trades.FirstSeries.Points[i].XValue != Alarms.FirstSeries.Points[iAlarmCounter].XValue || Trades.FirstSeries.Points[i].XValue != Transmission.FirstSeries.Points[iCapacityCounter].XValue) && Trades.FirstSeries.Points.Count > i + 1 && Capacities.FirstSeries.Points.Count > iTradesCounter + 1 && Alarms.FirstSeries.Points.Count > iAlarmCounter + 1 && Transmission.FirstSeries.Points.Count > iCapacityCounter + 1)
                    {
                        if (Trades.FirstSeries.Points[i].XValue != Capacities.FirstSeries.Points[iTradesCounter].XValue)
                        {
                            if (Trades.FirstSeries.Points[i].XValue > Capacities.FirstSeries.Points[iTradesCounter].XValue)
                            {
                                // Moves only the Capacities cursor forward toward the Trades X.
                                while (Trades.FirstSeries.Points[i].XValue != Capacities.FirstSeries.Points[iTradesCounter].XValue && Capacities.FirstSeries.Points.Count > iTradesCounter + 1)
                                {
                                    iTradesCounter++;
                                }
                            }

                            if (Trades.FirstSeries.Points[i].XValue < Capacities.FirstSeries.Points[iTradesCounter].XValue)
                            {
                                // Moves only i forward toward the Capacities X.
                                while (Trades.FirstSeries.Points[i].XValue != Capacities.FirstSeries.Points[iTradesCounter].XValue && Trades.FirstSeries.Points.Count > i + 1)
                                {
                                    i++;
                                }
                            }

                        }

                        if (Trades.FirstSeries.Points[i].XValue != Alarms.FirstSeries.Points[iAlarmCounter].XValue)
                        {
                            if (Trades.FirstSeries.Points[i].XValue > Alarms.FirstSeries.Points[iAlarmCounter].XValue)
                            {
                                // Moves only the Alarms cursor forward toward the Trades X.
                                while (Trades.FirstSeries.Points[i].XValue != Alarms.FirstSeries.Points[iAlarmCounter].XValue && Alarms.FirstSeries.Points.Count > iAlarmCounter + 1)
                                {
                                    iAlarmCounter++;
                                }
                            }

                            if (Trades.FirstSeries.Points[i].XValue < Alarms.FirstSeries.Points[iAlarmCounter].XValue)
                            {
                                // Keeps the Capacities pairing by moving it together with i.
                                while (Trades.FirstSeries.Points[i].XValue != Alarms.FirstSeries.Points[iAlarmCounter].XValue && Trades.FirstSeries.Points.Count > i + 1 && Capacities.FirstSeries.Points.Count > iTradesCounter + 1)
                                {
                                    i++;
                                    iTradesCounter++;
                                }
                            }

                        }
                        if (Trades.FirstSeries.Points[i].XValue != Transmission.FirstSeries.Points[iCapacityCounter].XValue)
                        {
                            if (Trades.FirstSeries.Points[i].XValue > Transmission.FirstSeries.Points[iCapacityCounter].XValue)
                            {
                                // Moves only the Transmission cursor forward.
                                while (Trades.FirstSeries.Points[i].XValue != Transmission.FirstSeries.Points[iCapacityCounter].XValue && Transmission.FirstSeries.Points.Count > iCapacityCounter + 1)
                                {
                                    iCapacityCounter++;
                                }
                            }

                            if (Trades.FirstSeries.Points[i].XValue < Transmission.FirstSeries.Points[iCapacityCounter].XValue)
                            {
                                // Moves Trades, Capacities and Alarms together toward the
                                // Transmission X, so the earlier matches stay paired.
                                while (Trades.FirstSeries.Points[i].XValue != Transmission.FirstSeries.Points[iCapacityCounter].XValue && Trades.FirstSeries.Points.Count > i + 1 && Capacities.FirstSeries.Points.Count > iTradesCounter + 1 && Alarms.FirstSeries.Points.Count > iAlarmCounter + 1)
                                {
                                    i++;
                                    iTradesCounter++;
                                    iAlarmCounter++;
                                }
                            }

                        }
                    }


                    // Applies the same inclusive date window, converted from OLE Automation dates.
                    if (DateTime.FromOADate(Trades.FirstSeries.Points[i].XValue) >= dtStartDate && DateTime.FromOADate(Trades.FirstSeries.Points[i].XValue) <= dtEndDate)
                    {
                        // An empty Trades, Capacities or Transmission point at the aligned
                        // position drops this moment.
                        if (!Trades.FirstSeries.Points[i].IsEmpty && !Capacities.FirstSeries.Points[iTradesCounter].IsEmpty && Transmission != null && !Transmission.FirstSeries.Points[iCapacityCounter].IsEmpty)
                        {
                            // Only moments where Transmission is strictly above DeviceCapacity are
                            // plotted.
                            if (Transmission.FirstSeries.Points[iCapacityCounter].YValues[0] > DeviceCapacity)
                            {
                                // As above, the X is the Trades value, the Y is the Capacities
                                // value, and the Tag holds the timestamp.
                                DataPoint PlotPoint = new DataPoint(Trades.FirstSeries.Points[i].YValues[0], Capacities.FirstSeries.Points[iTradesCounter].YValues[0]);
                                PlotPoint.Tag = Trades.FirstSeries.Points[i].XValue;
                                if (Alarms != null && !Alarms.FirstSeries.Points[iAlarmCounter].IsEmpty)
                                {
                                    // Chooses between the inclusive band and the wrap-around band,
                                    // depending on whether AlarmMin is at most AlarmMax.
                                    if (AlarmMin <= AlarmMax)
                                    {
                                        if (Alarms.FirstSeries.Points[iAlarmCounter].YValues[0] >= AlarmMin && Alarms.FirstSeries.Points[iAlarmCounter].YValues[0] <= AlarmMax)
                                        {
                                            Output.Points.Add(PlotPoint);
                                        }
                                    }
                                    else
                                    {
                                        // Wrap-around band: keeps alarm values at or above
                                        // AlarmMin or at or below AlarmMax.
                                        if (Alarms.FirstSeries.Points[iAlarmCounter].YValues[0] >= AlarmMin || Alarms.FirstSeries.Points[iAlarmCounter].YValues[0] <= AlarmMax)
                                        {
                                            Output.Points.Add(PlotPoint);
                                        }

                                    }
                                }

                                else
                                {
                                    // An empty aligned alarm point means no alarm filtering.
                                    Output.Points.Add(PlotPoint);
                                }

                            }
                        }
                    }
                    // Lockstep advance for the next Trades point.
                    iTradesCounter++;
                    iAlarmCounter++;
                    iCapacityCounter++;
                }
            }
        }

        // The Egress type repeats the same procedure on the SecondSeries of each input.
        if (strType == "Egress")
        {
            // The Trades SecondSeries length bounds the walk, but the cursors can stop it earlier.
            for (int i = 0; i < Trades.SecondSeries.Points.Count; i++)
            {
                // Once any partner series is exhausted, the rest of the Trades points produce
                // nothing.
                if (Capacities.SecondSeries.Points.Count > iTradesCounter && Alarms.SecondSeries.Points.Count > iAlarmCounter && Transmission.SecondSeries.Points.Count > iCapacityCounter)
                {
                    // Same four-way alignment on the current Trades X, bounded by the last point
                    // of each series.
                    while ((Trades.SecondSeries.Points[i].XValue != Capacities.SecondSeries.Points[iTradesCounter].XValue || Trades.SecondSeries.Points[i].XValue != Alarms.SecondSeries.Points[iAlarmCounter].XValue || Trades.SecondSeries.Points[i].XValue != Transmission.SecondSeries.Points[iCapacityCounter].XValue) && Trades.SecondSeries.Points.Count > i + 1 && Capacities.SecondSeries.Points.Count > iTradesCounter + 1 && Alarms.SecondSeries.Points.Count > iAlarmCounter + 1 && Transmission.SecondSeries.Points.Count > iCapacityCounter + 1)
                    {
                        if (Trades.SecondSeries.Points[i].XValue != Capacities.SecondSeries.Points[iTradesCounter].XValue)
                        {
                            if (Trades.SecondSeries.Points[i].XValue > Capacities.SecondSeries.Points[iTradesCounter].XValue)
                            {
                                // Advances Capacities until an exact X match or its final point.
                                while (Trades.SecondSeries.Points[i].XValue != Capacities.SecondSeries.Points[iTradesCounter].XValue && Capacities.SecondSeries.Points.Count > iTradesCounter + 1)
                                {
                                    iTradesCounter++;
                                }
                            }

                            if (Trades.SecondSeries.Points[i].XValue < Capacities.SecondSeries.Points[iTradesCounter].XValue)
                            {
                                // Advances Trades alone to catch up with Capacities.
                                while (Trades.SecondSeries.Points[i].XValue != Capacities.SecondSeries.Points[iTradesCounter].XValue && Trades.SecondSeries.Points.Count > i + 1)
                                {
                                    i++;
                                }
                            }

                        }

                        if (Trades.SecondSeries.Points[i].XValue != Alarms.SecondSeries.Points[iAlarmCounter].XValue)
                        {
                            if (Trades.SecondSeries.Points[i].XValue > Alarms.SecondSeries.Points[iAlarmCounter].XValue)
                            {
                                // Advances Alarms until an exact X match or its final point.
                                while (Trades.SecondSeries.Points[i].XValue != Alarms.SecondSeries.Points[iAlarmCounter].XValue && Alarms.SecondSeries.Points.Count > iAlarmCounter + 1)
                                {
                                    iAlarmCounter++;
                                }
                            }

                            if (Trades.SecondSeries.Points[i].XValue < Alarms.SecondSeries.Points[iAlarmCounter].XValue)
                            {
                                // Moves Trades and Capacities together so their match survives.
                                while (Trades.SecondSeries.Points[i].XValue != Alarms.SecondSeries.Points[iAlarmCounter].XValue && Trades.SecondSeries.Points.Count > i + 1 && Capacities.SecondSeries.Points.Count > iTradesCounter + 1)
                                {
                                    i++;
                                    iTradesCounter++;
                                }
                            }

                        }
                        if (Trades.SecondSeries.Points[i].XValue != Transmission.SecondSeries.Points[iCapacityCounter].XValue)
                        {
                            if (Trades.SecondSeries.Points[i].XValue > Transmission.SecondSeries.Points[iCapacityCounter].XValue)
                            {
                                // Advances Transmission until an exact X match or its final point.
                                while (Trades.SecondSeries.Points[i].XValue != Transmission.SecondSeries.Points[iCapacityCounter].XValue && Transmission.SecondSeries.Points.Count > iCapacityCounter + 1)
                                {
                                    iCapacityCounter++;
                                }
                            }

                            if (Trades.SecondSeries.Points[i].XValue < Transmission.SecondSeries.Points[iCapacityCounter].XValue)
                            {
                                // Moves the three other cursors together toward the Transmission
                                // X.
                                while (Trades.SecondSeries.Points[i].XValue != Transmission.SecondSeries.Points[iCapacityCounter].XValue && Trades.SecondSeries.Points.Count > i + 1 && Capacities.SecondSeries.Points.Count > iTradesCounter + 1 && Alarms.SecondSeries.Points.Count > iAlarmCounter + 1)
                                {
                                    i++;
                                    iTradesCounter++;
                                    iAlarmCounter++;
                                }
                            }

                        }
                    }



                    // Inclusive date window on the Trades timestamp.
                    if (DateTime.FromOADate(Trades.SecondSeries.Points[i].XValue) >= dtStartDate && DateTime.FromOADate(Trades.SecondSeries.Points[i].XValue) <= dtEndDate)
                    {
                        if (!Trades.SecondSeries.Points[i].IsEmpty && !Capacities.SecondSeries.Points[iTradesCounter].IsEmpty && Transmission != null && !Transmission.SecondSeries.Points[iCapacityCounter].IsEmpty)
                        {
                            // Strict threshold against DeviceCapacity on the aligned Transmission
                            // value.
                            if (Transmission.SecondSeries.Points[iCapacityCounter].YValues[0] > DeviceCapacity)
                            {
                                // Pairs the Trades value (X) with the Capacities value (Y) and
                                // tags it with the timestamp.
                                DataPoint PlotPoint = new DataPoint(Trades.SecondSeries.Points[i].YValues[0], Capacities.SecondSeries.Points[iTradesCounter].YValues[0]);
                                PlotPoint.Tag = Trades.SecondSeries.Points[i].XValue;
                                if (Alarms != null && !Alarms.SecondSeries.Points[iAlarmCounter].IsEmpty)
                                {
                                    // Inclusive band when AlarmMin is at most AlarmMax; otherwise
                                    // the wrap-around test below applies.
                                    if (AlarmMin <= AlarmMax)
                                    {
                                        if (Alarms.SecondSeries.Points[iAlarmCounter].YValues[0] >= AlarmMin && Alarms.SecondSeries.Points[iAlarmCounter].YValues[0] <= AlarmMax)
                                        {
                                            Output.Points.Add(PlotPoint);
                                        }
                                    }
                                    else
                                    {
                                        if (Alarms.SecondSeries.Points[iAlarmCounter].YValues[0] >= AlarmMin || Alarms.SecondSeries.Points[iAlarmCounter].YValues[0] <= AlarmMax)
                                        {
                                            Output.Points.Add(PlotPoint);
                                        }

                                    }
                                }

                                else
                                {
                                    // An empty aligned alarm point adds the point without alarm
                                    // filtering.
                                    Output.Points.Add(PlotPoint);
                                }
                            }
                        }
                    }
                    // Lockstep advance for the next Trades point.
                    iTradesCounter++;
                    iAlarmCounter++;
                    iCapacityCounter++;
                }
            }
        }

        // The Storage type uses the ThirdSeries of each input, with the same alignment but without
        // the date window.
        if (strType == "Storage")
        {
            // As in the other branches, i is also moved by the alignment steps.
            for (int i = 0; i < Trades.ThirdSeries.Points.Count; i++)
            {
                // Nothing further is done once a partner series runs out.
                if (Capacities.ThirdSeries.Points.Count > iTradesCounter && Alarms.ThirdSeries.Points.Count > iAlarmCounter && Transmission.ThirdSeries.Points.Count > iCapacityCounter)
                {
                    // Aligns all four ThirdSeries on the current Trades X, stopping early if any
                    // is on its last point.
                    while ((Trades.ThirdSeries.Points[i].XValue != Capacities.ThirdSeries.Points[iTradesCounter].XValue || Trades.ThirdSeries.Points[i].XValue != Alarms.ThirdSeries.Points[iAlarmCounter].XValue || Trades.ThirdSeries.Points[i].XValue != Transmission.ThirdSeries.Points[iCapacityCounter].XValue) && Trades.ThirdSeries.Points.Count > i + 1 && Capacities.ThirdSeries.Points.Count > iTradesCounter + 1 && Alarms.ThirdSeries.Points.Count > iAlarmCounter + 1 && Transmission.ThirdSeries.Points.Count > iCapacityCounter + 1)
                    {
                        if (Trades.ThirdSeries.Points[i].XValue != Capacities.ThirdSeries.Points[iTradesCounter].XValue)
                        {
                            if (Trades.ThirdSeries.Points[i].XValue > Capacities.ThirdSeries.Points[iTradesCounter].XValue)
                            {
                                // Advances Capacities alone.
                                while (Trades.ThirdSeries.Points[i].XValue != Capacities.ThirdSeries.Points[iTradesCounter].XValue && Capacities.ThirdSeries.Points.Count > iTradesCounter + 1)
                                {
                                    iTradesCounter++;
                                }
                            }

                            if (Trades.ThirdSeries.Points[i].XValue < Capacities.ThirdSeries.Points[iTradesCounter].XValue)
                            {
                                // Advances Trades alone.
                                while (Trades.ThirdSeries.Points[i].XValue != Capacities.ThirdSeries.Points[iTradesCounter].XValue && Trades.ThirdSeries.Points.Count > i + 1)
                                {
                                    i++;
                                }
                            }

                        }

                        if (Trades.ThirdSeries.Points[i].XValue != Alarms.ThirdSeries.Points[iAlarmCounter].XValue)
                        {
                            if (Trades.ThirdSeries.Points[i].XValue > Alarms.ThirdSeries.Points[iAlarmCounter].XValue)
                            {
                                // Advances Alarms alone.
                                while (Trades.ThirdSeries.Points[i].XValue != Alarms.ThirdSeries.Points[iAlarmCounter].XValue && Alarms.ThirdSeries.Points.Count > iAlarmCounter + 1)
                                {
                                    iAlarmCounter++;
                                }
                            }

                            if (Trades.ThirdSeries.Points[i].XValue < Alarms.ThirdSeries.Points[iAlarmCounter].XValue)
                            {
                                // Keeps Capacities paired with Trades while catching up to Alarms.
                                while (Trades.ThirdSeries.Points[i].XValue != Alarms.ThirdSeries.Points[iAlarmCounter].XValue && Trades.ThirdSeries.Points.Count > i + 1 && Capacities.ThirdSeries.Points.Count > iTradesCounter + 1)
                                {
                                    i++;
                                    iTradesCounter++;
                                }
                            }

                        }
                        if (Trades.ThirdSeries.Points[i].XValue != Transmission.ThirdSeries.Points[iCapacityCounter].XValue)
                        {
                            if (Trades.ThirdSeries.Points[i].XValue > Transmission.ThirdSeries.Points[iCapacityCounter].XValue)
                            {
                                // Advances Transmission alone.
                                while (Trades.ThirdSeries.Points[i].XValue != Transmission.ThirdSeries.Points[iCapacityCounter].XValue && Transmission.ThirdSeries.Points.Count > iCapacityCounter + 1)
                                {
                                    iCapacityCounter++;
                                }
                            }

                            if (Trades.ThirdSeries.Points[i].XValue < Transmission.ThirdSeries.Points[iCapacityCounter].XValue)
                            {
                                // Keeps the three other cursors paired while catching up to
                                // Transmission.
                                while (Trades.ThirdSeries.Points[i].XValue != Transmission.ThirdSeries.Points[iCapacityCounter].XValue && Trades.ThirdSeries.Points.Count > i + 1 && Capacities.ThirdSeries.Points.Count > iTradesCounter + 1 && Alarms.ThirdSeries.Points.Count > iAlarmCounter + 1)
                                {
                                    i++;
                                    iTradesCounter++;
                                    iAlarmCounter++;
                                }
                            }

                        }
                    }



                    // Unlike the other types, there is no date check here, so dtStartDate and
                    // dtEndDate do not affect Storage output.
                    if (!Trades.ThirdSeries.Points[i].IsEmpty && !Capacities.ThirdSeries.Points[iTradesCounter].IsEmpty && Transmission != null && !Transmission.ThirdSeries.Points[iCapacityCounter].IsEmpty)
                    {
                        // The same strict threshold against DeviceCapacity applies.
                        if (Transmission.ThirdSeries.Points[iCapacityCounter].YValues[0] > DeviceCapacity)
                        {
                            // The Trades value becomes X, the Capacities value becomes Y, and the
                            // timestamp goes in the Tag.
                            DataPoint PlotPoint = new DataPoint(Trades.ThirdSeries.Points[i].YValues[0], Capacities.ThirdSeries.Points[iTradesCounter].YValues[0]);
                            PlotPoint.Tag = Trades.ThirdSeries.Points[i].XValue;
                            if (Alarms != null && !Alarms.ThirdSeries.Points[iAlarmCounter].IsEmpty)
                            {
                                // Inclusive band when AlarmMin is at most AlarmMax.
                                if (AlarmMin <= AlarmMax)
                                {
                                    if (Alarms.ThirdSeries.Points[iAlarmCounter].YValues[0] >= AlarmMin && Alarms.ThirdSeries.Points[iAlarmCounter].YValues[0] <= AlarmMax)
                                    {
                                        Output.Points.Add(PlotPoint);
                                    }
                                }
                                else
                                {
                                    // Wrap-around band for an inverted AlarmMin and AlarmMax.
                                    if (Alarms.ThirdSeries.Points[iAlarmCounter].YValues[0] >= AlarmMin || Alarms.ThirdSeries.Points[iAlarmCounter].YValues[0] <= AlarmMax)
                                    {
                                        Output.Points.Add(PlotPoint);
                                    }
                                }
                            }

                            else
                            {
                                // No alarm filtering for an empty aligned alarm point.
                                Output.Points.Add(PlotPoint);
                            }
                        }

                    }
                    // Lockstep advance for the next Trades point.
                    iTradesCounter++;
                    iAlarmCounter++;
                    iCapacityCounter++;
                }
            }
        }

    }
}
