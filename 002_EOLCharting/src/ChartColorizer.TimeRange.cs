/*
 * Filters a set of chart series to a date window and recomputes colour tallies and averaged series
 * from what passes. LoadSeries builds one SeriesCopy per source series that has data, configures
 * its five derived series, and builds averages from the copies. ApplyTimeRange empties and refills
 * each CopiedSeries and the marker series from their sources, shifting every kept X by
 * SpareValueTwo seconds, then recounts and rebuilds averages. RestoreLastSnapshot merges the
 * newest List<Series> in FilteredSeriesGroups back into the copies, removes that entry and
 * recounts, but does not rebuild the hourly or daily series. The shared state is SeriesGroups, the
 * band tables with BandCounts, and the colour counters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using EOLManagerLibrary;

internal sealed partial class ChartColorizer

{

#region Metodos

/// <summary>
/// A point is kept when its time plus SpareValueTwo seconds lies within startDate..endDate, both
/// ends inclusive, and it is stored at that shifted time.
/// </summary>
public void ApplyTimeRange(DateTime startDate, DateTime endDate) {
int pointIndex,markerIndex,seriesIndex;
DateTime pointDate;
int sourceIndex, count, band4Row, band5Row, band6Row, band7Row, band8Row, band9Row, band10Row, band11Row, band12Row, band13Row, band14Row, band15Row, band16Row, band17Row, removeIndex, bandIndex, filteredIndex, markerCount;


//limpio de punts

if (SeriesGroups.Count > 0) {
// The count comes from the first group and is removed from every group, so all groups are expected
// to hold as many copied points as the first. Removal runs from the last index down.
int copiedCount = SeriesGroups[0].CopiedSeries.Points.Count;
foreach (SeriesCopy seriesCopy in SeriesGroups) {
for (removeIndex = copiedCount - 1; removeIndex >= 0; removeIndex--) {
seriesCopy.CopiedSeries.Points.RemoveAt(removeIndex);
}
}
}



//estadistica y precalculos visualización



//inicializamos la estadistica 

ClearDerivedPoints();


// Rows of each band table are zeroed only up to the current count in BandCounts. Band4 to Band17
// pair with BandCounts[0] to BandCounts[13]. This must run before BandCounts are set to zero
// below, or the loops would clear nothing.
for (band4Row = 0; band4Row < BandCounts[0]; band4Row++) {
Band4Samples[band4Row, 0] = 0;
Band4Samples[band4Row, 1] = 0;
Band4Samples[band4Row, 2] = 0;
}

for (band5Row = 0; band5Row < BandCounts[1]; band5Row++) {
Band5Samples[band5Row, 0] = 0;
Band5Samples[band5Row, 1] = 0;
Band5Samples[band5Row, 2] = 0;
}

for (band6Row = 0; band6Row < BandCounts[2]; band6Row++) {
Band6Samples[band6Row, 0] = 0;
Band6Samples[band6Row, 1] = 0;
Band6Samples[band6Row, 2] = 0;
}

for (band7Row = 0; band7Row < BandCounts[3]; band7Row++) {
Band7Samples[band7Row, 0] = 0;
Band7Samples[band7Row, 1] = 0;
Band7Samples[band7Row, 2] = 0;
}

for (band8Row = 0; band8Row < BandCounts[4]; band8Row++) {
Band8Samples[band8Row, 0] = 0;
Band8Samples[band8Row, 1] = 0;
Band8Samples[band8Row, 2] = 0;
}

for (band9Row = 0; band9Row < BandCounts[5]; band9Row++) {
Band9Samples[band9Row, 0] = 0;
Band9Samples[band9Row, 1] = 0;
Band9Samples[band9Row, 2] = 0;
}


for (band10Row = 0; band10Row < BandCounts[6]; band10Row++) {
Band10Samples[band10Row, 0] = 0;
Band10Samples[band10Row, 1] = 0;
Band10Samples[band10Row, 2] = 0;
}

for (band11Row = 0; band11Row < BandCounts[7]; band11Row++) {
Band11Samples[band11Row, 0] = 0;
Band11Samples[band11Row, 1] = 0;
Band11Samples[band11Row, 2] = 0;
}

for (band12Row = 0; band12Row < BandCounts[8]; band12Row++) {
Band12Samples[band12Row, 0] = 0;
Band12Samples[band12Row, 1] = 0;
Band12Samples[band12Row, 2] = 0;
}

for (band13Row = 0; band13Row < BandCounts[9]; band13Row++) {
Band13Samples[band13Row, 0] = 0;
Band13Samples[band13Row, 1] = 0;
Band13Samples[band13Row, 2] = 0;
}

for (band14Row = 0; band14Row < BandCounts[10]; band14Row++) {
Band14Samples[band14Row, 0] = 0;
Band14Samples[band14Row, 1] = 0;
Band14Samples[band14Row, 2] = 0;
}

for (band15Row = 0; band15Row < BandCounts[11]; band15Row++) {
Band15Samples[band15Row, 0] = 0;
Band15Samples[band15Row, 1] = 0;
Band15Samples[band15Row, 2] = 0;
}

for (band16Row = 0; band16Row < BandCounts[12]; band16Row++) {
Band16Samples[band16Row, 0] = 0;
Band16Samples[band16Row, 1] = 0;
Band16Samples[band16Row, 2] = 0;
}

for (band17Row = 0; band17Row < BandCounts[13]; band17Row++) {
Band17Samples[band17Row, 0] = 0;
Band17Samples[band17Row, 1] = 0;
Band17Samples[band17Row, 2] = 0;
}

for (bandIndex = 0; bandIndex < BandCounts.Length; bandIndex++) {
BandCounts[bandIndex] = 0;
}

SetLimeCount(0);
SetYellowCount(0);
SetRedCount(0);



//añado los datos dentro del rango de fechas, y también hago la tabla estadistica 

pointIndex = 0;

 
{
int sourceCount;
if (SeriesGroups.Count > 0) {
// The source point count of the first group bounds the loop for every group, so all source series
// are expected to have the same length.
sourceCount = SeriesGroups[0].SourceSeries.Points.Count;
for (seriesIndex = 0; seriesIndex < SeriesGroups.Count; seriesIndex++) {
for (sourceIndex = 0; sourceIndex < sourceCount; sourceIndex++) {
pointDate = DateTime.FromOADate(SeriesGroups[seriesIndex].SourceSeries.Points[sourceIndex].XValue);
// Example: with SpareValueTwo = 3600, a source point at 09:30 is tested as 10:30, so it passes for
// a window of 10:00 to 11:00 but not for 09:00 to 10:00.
if (pointDate.AddSeconds(SpareValueTwo) >= startDate) {
pointDate = DateTime.FromOADate(SeriesGroups[seriesIndex].SourceSeries.Points[sourceIndex].XValue);
if (pointDate.AddSeconds(SpareValueTwo) <= endDate) {
SeriesGroups[seriesIndex].CopiedSeries.Points.AddXY(SeriesGroups[seriesIndex].SourceSeries.Points[sourceIndex].XValue, SeriesGroups[seriesIndex].SourceSeries.Points[sourceIndex].YValues[0]);
// pointIndex addresses the point just appended, which holds only because this CopiedSeries was
// emptied above. It is reset to 0 after each group.
DataPoint copiedPoint = SeriesGroups[seriesIndex].CopiedSeries.Points[pointIndex];
pointDate = DateTime.FromOADate(SeriesGroups[seriesIndex].CopiedSeries.Points[pointIndex].XValue);
pointDate = pointDate.AddSeconds(SpareValueTwo);
// The copied point keeps the shifted time, so the averages built later from CopiedSeries use
// shifted times too.
copiedPoint.XValue = pointDate.ToOADate();
pointIndex++;
}
}
}

pointIndex = 0;
}
}
}

// FilteredSeries and MarkerSeriesBottom are rebuilt from MarkerSeriesTop, which itself stays
// unshifted and is never filtered, so narrowing and widening the window both work from the full
// marker set.
for (filteredIndex = FilteredSeries.Points.Count - 1; filteredIndex >= 0; filteredIndex--) {
FilteredSeries.Points.RemoveAt(filteredIndex);
}
MarkerSeriesBottom.Points.Clear();


pointIndex = 0;
for (markerCount = MarkerSeriesTop.Points.Count, markerIndex = 0; markerIndex < markerCount; markerIndex++) {
pointDate = DateTime.FromOADate(MarkerSeriesTop.Points[markerIndex].XValue);
if (pointDate.AddSeconds(SpareValueTwo) >= startDate) {
pointDate = DateTime.FromOADate(MarkerSeriesTop.Points[markerIndex].XValue);
if (pointDate.AddSeconds(SpareValueTwo) <= endDate) {
FilteredSeries.Points.AddXY(MarkerSeriesTop.Points[markerIndex].XValue, MarkerSeriesTop.Points[markerIndex].YValues[0]);
DataPoint filteredPoint = FilteredSeries.Points[pointIndex];
pointDate = DateTime.FromOADate(FilteredSeries.Points[pointIndex].XValue);
pointDate = pointDate.AddSeconds(SpareValueTwo);
filteredPoint.XValue = pointDate.ToOADate();
// Colour and hatch are copied per point because the colour tallies below are read back from
// FilteredSeries colours.
FilteredSeries.Points[pointIndex].Color = MarkerSeriesTop.Points[markerIndex].Color;
FilteredSeries.Points[pointIndex].BackHatchStyle = MarkerSeriesTop.Points[markerIndex].BackHatchStyle;
// The bottom marker series is cleared before this loop, and it uses the same pointIndex as
// FilteredSeries. Its new points line up with that index because it starts out empty.
MarkerSeriesBottom.Points.AddXY(MarkerSeriesTop.Points[markerIndex].XValue, MarkerSeriesTop.Points[markerIndex].YValues[0]);
DataPoint bottomPoint = MarkerSeriesBottom.Points[pointIndex];
pointDate = DateTime.FromOADate(MarkerSeriesBottom.Points[pointIndex].XValue);
pointDate = pointDate.AddSeconds(SpareValueTwo);
bottomPoint.XValue = pointDate.ToOADate();
MarkerSeriesBottom.Points[pointIndex].Color = MarkerSeriesTop.Points[markerIndex].Color;
MarkerSeriesBottom.Points[pointIndex].BackHatchStyle = MarkerSeriesTop.Points[markerIndex].BackHatchStyle;
pointIndex++;
}
}
}

// Each filtered point adds one to every counter whose colour it equals. Points of any other colour
// are not counted and do not enter the total.
SetLimeCount(0);
SetYellowCount(0);
SetRedCount(0);
SetBlueCount(0);
foreach (DataPoint point in FilteredSeries.Points) {
if (point.Color == ColorFirst) {
count = GetLimeCount();
SetLimeCount(count + 1);
}

if (point.Color == ColorSecond) {
count = GetYellowCount();
SetYellowCount(count + 1);
}

if (point.Color == AlarmColor) {
count = GetRedCount();
SetRedCount(count + 1);
}

if (point.Color == ColorFourth) {
count = GetBlueCount();
SetBlueCount(count + 1);
}
}

// Example: 3 points of ColorFirst and 1 of AlarmColor give a total of 4, so the lime percent is 75
// and the red percent is 25. With a total of 0 the double division yields NaN for each percent.
SetTotal(GetLimeCount() + GetYellowCount() + GetRedCount() + GetBlueCount());
SetLimePercent(GetLimeCount() * 100d / GetTotal());
SetYellowPercent(GetYellowCount() * 100d / GetTotal());
SetRedPercent(GetRedCount() * 100d / GetTotal());
SetBluePercent(GetBlueCount() * 100d / GetTotal());
// The previous-percent values are set equal to the percentages just computed.
SetPrevLimePercent(GetLimePercent());
SetPrevYellowPercent(GetYellowPercent());
SetPrevRedPercent(GetRedPercent());
SetPrevBluePercent(GetBluePercent());
 
// ClearDerivedPoints ran earlier, so the hourly and daily averages start from empty series instead
// of being appended to old ones.
BuildHourlyAverages();

 
BuildDailyAverages();
AggregateHourlyAverages();
ComputeSeriesStatistics();
}

 

// recupera los puntos de la última instantánea guardada y al final hace la estadistica
public void RestoreLastSnapshot() {
// Nothing happens when no snapshot is stored. The band tables and counters are reset the same way
// as in ApplyTimeRange.
if (FilteredSeriesGroups.Count > 0) {
int seriesIndex,offset;
List<Series> snapshot;
int count,band4Row;

//primero estadística, limpio 

for (band4Row = 0; band4Row < BandCounts[0]; band4Row++) {
Band4Samples[band4Row, 0] = 0;
Band4Samples[band4Row, 1] = 0;
Band4Samples[band4Row, 2] = 0;
}

int band5Row;
for (band5Row = 0; band5Row < BandCounts[1]; band5Row++) {
Band5Samples[band5Row, 0] = 0;
Band5Samples[band5Row, 1] = 0;
Band5Samples[band5Row, 2] = 0;
}

int band6Row;
for (band6Row = 0; band6Row < BandCounts[2]; band6Row++) {
Band6Samples[band6Row, 0] = 0;
Band6Samples[band6Row, 1] = 0;
Band6Samples[band6Row, 2] = 0;
}

int band7Row;
for (band7Row = 0; band7Row < BandCounts[3]; band7Row++) {
Band7Samples[band7Row, 0] = 0;
Band7Samples[band7Row, 1] = 0;
Band7Samples[band7Row, 2] = 0;
}

int band8Row;
for (band8Row = 0; band8Row < BandCounts[4]; band8Row++) {
Band8Samples[band8Row, 0] = 0;
Band8Samples[band8Row, 1] = 0;
Band8Samples[band8Row, 2] = 0;
}

int band9Row;
for (band9Row = 0; band9Row < BandCounts[5]; band9Row++) {
Band9Samples[band9Row, 0] = 0;
Band9Samples[band9Row, 1] = 0;
Band9Samples[band9Row, 2] = 0;
}

int band10Row;
for (band10Row = 0; band10Row < BandCounts[6]; band10Row++) {
Band10Samples[band10Row, 0] = 0;
Band10Samples[band10Row, 1] = 0;
Band10Samples[band10Row, 2] = 0;
}

int band11Row;
for (band11Row = 0; band11Row < BandCounts[7]; band11Row++) {
Band11Samples[band11Row, 0] = 0;
Band11Samples[band11Row, 1] = 0;
Band11Samples[band11Row, 2] = 0;
}

int band12Row;
for (band12Row = 0; band12Row < BandCounts[8]; band12Row++) {
Band12Samples[band12Row, 0] = 0;
Band12Samples[band12Row, 1] = 0;
Band12Samples[band12Row, 2] = 0;
}

int band13Row;
for (band13Row = 0; band13Row < BandCounts[9]; band13Row++) {
Band13Samples[band13Row, 0] = 0;
Band13Samples[band13Row, 1] = 0;
Band13Samples[band13Row, 2] = 0;
}


int band14Row;
for (band14Row = 0; band14Row < BandCounts[10]; band14Row++) {
Band14Samples[band14Row, 0] = 0;
Band14Samples[band14Row, 1] = 0;
Band14Samples[band14Row, 2] = 0;
}


int band15Row;
for (band15Row = 0; band15Row < BandCounts[11]; band15Row++) {
Band15Samples[band15Row, 0] = 0;
Band15Samples[band15Row, 1] = 0;
Band15Samples[band15Row, 2] = 0;
}

int band16Row;
for (band16Row = 0; band16Row < BandCounts[12]; band16Row++) {
Band16Samples[band16Row, 0] = 0;
Band16Samples[band16Row, 1] = 0;
Band16Samples[band16Row, 2] = 0;
}

int band17Row;
for (band17Row = 0; band17Row < BandCounts[13]; band17Row++) {
Band17Samples[band17Row, 0] = 0;
Band17Samples[band17Row, 1] = 0;
Band17Samples[band17Row, 2] = 0;
}

int pointIndex, appendSeries, bandIndex;
for (bandIndex = 0; bandIndex < BandCounts.Length; bandIndex++) {
BandCounts[bandIndex] = 0;
}

SetLimeCount(0);
SetYellowCount(0);
SetRedCount(0);


offset = 0;


//hago update de estadística y punt
snapshot = FilteredSeriesGroups[FilteredSeriesGroups.Count - 1];



//miro si hay incompatibilidad 
int appendIndex;
bool appendAtEnd = false;
 
// If the last copied point of the first group lies before the first snapshot point, every snapshot
// is appended after the existing points. Both the first CopiedSeries and the first snapshot Series
// must be non-empty here.
if (SeriesGroups[0].CopiedSeries.Points[SeriesGroups[0].CopiedSeries.Points.Count - 1].XValue < snapshot[0].Points[0].XValue) {
appendAtEnd = true;
}

if ( ! appendAtEnd) {
for (seriesIndex = 0; seriesIndex < FilteredSeriesGroups[FilteredSeriesGroups.Count - 1].Count; seriesIndex++) {
for (pointIndex = 0; pointIndex < SeriesGroups[seriesIndex].SourceSeries.Points.Count; pointIndex++) {
//checkeo primero si el punto x llega al primero guardado 
if (SeriesGroups[seriesIndex].CopiedSeries.Points[pointIndex].XValue >= snapshot[seriesIndex].Points[offset].XValue) {
for (int snapshotIndex = 0; snapshotIndex < snapshot[seriesIndex].Points.Count; snapshotIndex++) {
// Walking both lists together, a snapshot point is inserted at pointIndex + offset only where the
// copied series holds a different point there. offset advances once per snapshot point.
if (SeriesGroups[seriesIndex].CopiedSeries.Points[pointIndex + offset] != snapshot[seriesIndex].Points[offset]) {
SeriesGroups[seriesIndex].CopiedSeries.Points.Insert(pointIndex + offset, snapshot[seriesIndex].Points[offset]);
}


offset++;
}
offset = 0;
// Only one merge happens per series, so the scan stops after the first matching position.
break; 
 
}
}
}
}

// Appended points keep the order they have in the snapshot.
if (appendAtEnd) {
for (appendSeries = 0; appendSeries < FilteredSeriesGroups[FilteredSeriesGroups.Count - 1].Count; appendSeries++) {
for (appendIndex = 0; appendIndex < snapshot[appendSeries].Points.Count; appendIndex++) {
SeriesGroups[appendSeries].CopiedSeries.Points.Add(snapshot[appendSeries].Points[appendIndex]);
}
}
}

offset = 0;


//borro el resto

FilteredSeriesGroups.RemoveAt(FilteredSeriesGroups.Count - 1);

SetLimeCount(0);
SetYellowCount(0);
SetRedCount(0);
SetBlueCount(0);
// The tallies are read from FilteredSeries, which this method does not change, so they reflect the
// current filtered markers.
foreach (DataPoint point in FilteredSeries.Points) {
if (point.Color == ColorFirst) {
count = GetLimeCount();
SetLimeCount(count + 1);
}

if (point.Color == ColorSecond) {
count = GetYellowCount();
SetYellowCount(count + 1);
}

if (point.Color == AlarmColor) {
count = GetRedCount();
SetRedCount(count + 1);
}

if (point.Color == ColorFourth) {
count = GetBlueCount();
SetBlueCount(count + 1);
}
}

SetTotal(GetLimeCount() + GetYellowCount() + GetRedCount() + GetBlueCount());
SetLimePercent(GetLimeCount() * 100d / GetTotal());
SetYellowPercent(GetYellowCount() * 100d / GetTotal());
SetRedPercent(GetRedCount() * 100d / GetTotal());
SetBluePercent(GetBlueCount() * 100d / GetTotal());
SetPrevLimePercent(GetLimePercent());
SetPrevYellowPercent(GetYellowPercent());
SetPrevRedPercent(GetRedPercent());
SetPrevBluePercent(GetBluePercent());



// Only ComputeSeriesStatistics runs here. The hourly and daily series are not rebuilt after the
// merge.
ComputeSeriesStatistics();
}
}
//parámetros:
//grid -> ventana en la que se actualiza el progreso de la carga 

public void LoadSeries(IPageGrid grid) {

SeriesGroups.Clear();


SeriesCopy copy;

int progress = 0; 
 
// Integer division: with 250 series the step is 2, so progress reports 0, 2, 4 and so on. With
// fewer than 100 series the step is 0 and progress stays at 0.
int step = SeriesList.Count / 100; //divisor de los datos para actualizar la pantalla en función de los datos que tenemos

grid.UpdateProgress(0);
foreach (Series series in SeriesList) {
grid.UpdateProgress(progress);
progress += step;
// Tag must be a DatosEnColumna or the cast throws. Series without data get no SeriesCopy, so
// SeriesGroups can be shorter than SeriesList.
if (((DatosEnColumna)series.Tag).HayDatos) {
copy = new SeriesCopy(series); //la clase contiene los datos en si 

 
//Serie para los datos
copy.CopiedSeries.ChartType = SeriesChartType.FastLine;
copy.CopiedSeries.XValueType = ChartValueType.DateTime;
copy.CopiedSeries.Color = series.Color;
copy.CopiedSeries.Tag = series.Tag; //miembro de la clase DatosEnColumna - definición
 
copy.CopiedSeries.Name = ((DatosEnColumna)series.Tag).DescripcionUsuario;

//Serie para el promedio horario
copy.FirstSeries.ChartType = SeriesChartType.FastLine;
copy.FirstSeries.XValueType = ChartValueType.DateTime;
copy.FirstSeries.Color = series.Color;
copy.FirstSeries.Tag = series.Tag; //miembro de la clase DatosEnColumna - definición
 
copy.FirstSeries.Name = ((DatosEnColumna)series.Tag).DescripcionUsuario;

//Serie para el promedio diario
copy.SecondSeries.ChartType = SeriesChartType.FastLine;
copy.SecondSeries.XValueType = ChartValueType.DateTime;
copy.SecondSeries.Color = series.Color;
copy.SecondSeries.Tag = series.Tag; //miembro de la clase DatosEnColumna - definición
 
copy.SecondSeries.Name = ((DatosEnColumna)series.Tag).DescripcionUsuario;

copy.ThirdSeries.ChartType = SeriesChartType.FastLine;
copy.ThirdSeries.XValueType = ChartValueType.DateTime;
copy.ThirdSeries.Color = series.Color;
copy.ThirdSeries.Tag = series.Tag; //miembro de la clase DatosEnColumna - definición
 
copy.ThirdSeries.Name = ((DatosEnColumna)series.Tag).DescripcionUsuario;

copy.MirrorSeries.ChartType = SeriesChartType.FastLine;
copy.MirrorSeries.XValueType = ChartValueType.DateTime;
copy.MirrorSeries.Color = series.Color;
copy.MirrorSeries.Tag = series.Tag; //miembro de la clase DatosEnColumna - definición
 
copy.MirrorSeries.Name = ((DatosEnColumna)series.Tag).DescripcionUsuario;

// Spread receives the lowest first Y value of the source points and Median the highest.
copy.Spread = MinimumYValue(series.Points); 
 
copy.Median = MaximumYValue(series.Points); 
 
SeriesGroups.Add(copy);
}
}

// Averages are built from whatever the new copies hold, in the same order ApplyTimeRange uses.
BuildHourlyAverages();

 
BuildDailyAverages();
AggregateHourlyAverages();
ComputeSeriesStatistics();
}

/// <summary>
/// Only YValues[0] is examined. An empty collection returns double.MaxValue.
/// </summary>
public static double MinimumYValue(DataPointCollection points) {
double minimum = double.MaxValue;

foreach (DataPoint point in points) {
if (minimum > point.YValues[0]) {
minimum = point.YValues[0];
}
}

return minimum;
}

/// <summary>
/// Only YValues[0] is examined. An empty collection returns double.MinValue.
/// </summary>
public static double MaximumYValue(DataPointCollection points) {
double maximum = double.MinValue;

foreach (DataPoint point in points) {
if (maximum < point.YValues[0]) {
maximum = point.YValues[0];
}
}

return maximum;
}
//borra los promedios calculados

public void ClearDerivedPoints() {
// Each derived series count is read from the first group and removed from every group, so all
// groups are expected to match it. With no groups nothing is cleared.
if (SeriesGroups.Count > 0) {
int firstIndex,secondIndex,thirdIndex;
int firstCount = SeriesGroups[0].FirstSeries.Points.Count;
int secondCount,thirdCount;

foreach (SeriesCopy copy in SeriesGroups) {
for (firstIndex = firstCount - 1; firstIndex >= 0; firstIndex--) {
copy.FirstSeries.Points.RemoveAt(firstIndex);
}
}

secondCount = SeriesGroups[0].SecondSeries.Points.Count;
foreach (SeriesCopy copy in SeriesGroups) {
for (secondIndex = secondCount - 1; secondIndex >= 0; secondIndex--) {
copy.SecondSeries.Points.RemoveAt(secondIndex);
}
}

thirdCount = SeriesGroups[0].ThirdSeries.Points.Count;
foreach (SeriesCopy copy in SeriesGroups) {
for (thirdIndex = thirdCount - 1; thirdIndex >= 0; thirdIndex--) {
copy.ThirdSeries.Points.RemoveAt(thirdIndex);
}
}
}
}
/// <summary>
/// Keeps a running sum of Y values per group. Each time a point falls on minute 0, it appends the
/// mean of the points since the last emission, including this one, dated one hour earlier. Points
/// after the last on-the-hour point produce no value.
/// </summary>
public void BuildHourlyAverages() {
double sum;
int count;
DateTime pointDate;

for (int seriesIndex = 0; seriesIndex < SeriesGroups.Count; seriesIndex++) {
sum = 0;
count = 0;
for (int pointIndex = 0; pointIndex < SeriesGroups[seriesIndex].CopiedSeries.Points.Count; pointIndex++) {
pointDate = DateTime.FromOADate(SeriesGroups[seriesIndex].CopiedSeries.Points[pointIndex].XValue);
 
sum = sum + SeriesGroups[seriesIndex].CopiedSeries.Points[pointIndex].YValues[0];
count++;
// Example: points at 10:15, 10:30, 10:45 and 11:00 with Y values 2, 4, 6 and 8 give one point of 5
// at 10:00. Seconds are ignored, so 11:00:30 also triggers an emission.
if (pointDate.Minute == 0) {
DateTime periodStart = pointDate - new TimeSpan(1, 0, 0);
 
SeriesGroups[seriesIndex].FirstSeries.Points.AddXY(periodStart.ToOADate(), sum / count);
sum = 0;
count = 0;
}
}
}
}
/// <summary>
/// Works like the hourly version, except that a point emits only at hour 0 and minute 0, and its
/// mean is dated 24 hours earlier in SecondSeries.
/// </summary>
public void BuildDailyAverages() {
double sum;
int count;
DateTime pointDate;

for (int seriesIndex = 0; seriesIndex < SeriesGroups.Count; seriesIndex++) {
sum = 0;
count = 0;
for (int pointIndex = 0; pointIndex < SeriesGroups[seriesIndex].CopiedSeries.Points.Count; pointIndex++) {
pointDate = DateTime.FromOADate(SeriesGroups[seriesIndex].CopiedSeries.Points[pointIndex].XValue);
 
sum = sum + SeriesGroups[seriesIndex].CopiedSeries.Points[pointIndex].YValues[0];
count++;
// Example: hourly points from 01:00 through the next day's 00:00 give one mean of all 24 values,
// dated at the previous midnight.
if (pointDate.Hour == 0 && pointDate.Minute == 0) {
DateTime periodStart = pointDate - new TimeSpan(24, 0, 0);
 
SeriesGroups[seriesIndex].SecondSeries.Points.AddXY(periodStart.ToOADate(), sum / count);
sum = 0;
count = 0;
}
}
}
}

#endregion
//end regionmetodos
}
