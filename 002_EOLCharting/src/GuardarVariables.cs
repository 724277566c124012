/*
 * Holds one charting session as public fields that other code sets and reads. Three helpers copy
 * form state into it: SaveValues copies a tower's vane offsets, and SaveGridColumns and
 * SaveGridRows turn grid tick columns into bool arrays. Each helper picks the first-tower or the
 * _Tower2 field by comparing its key with the looked-up first-tower key. The file lists start
 * empty, but every array stays null until its helper runs, and the session then carries no value
 * for it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EOLCharting
{
    /// <summary>
    /// A charting session: the loaded files, time zones, date range, vane offsets and the settings of
    /// every chart tab, as SaveChartState writes them and RestoreSavedState reads them back. Stored as
    /// XML by WindTurbineStorage.
    /// </summary>
    [Serializable]
    public class GuardarVariables
    {
        /// <summary>
        /// Nothing in this class sets or checks this value; it holds whatever the caller left in
        /// it.
        /// </summary>
        public string VERSIONSERIALIZACION;
        /// <summary>
        /// These start as empty lists, unlike the arrays below, so a new session can be appended to
        /// without a null check.
        /// </summary>
        public List<string> FicherosEnGraficas = new List<string>();
        public List<string> FicherosEnGraficas_Tower2 = new List<string>();
        public string UTCString;
        public string UTCString_Modificado;
        public string UTCString_Tower2;
        public string UTCString_Modificado_Tower2;
        /// <summary>
        /// Both dates stay DateTime.MinValue when nothing sets them.
        /// </summary>
        public DateTime dateTimeFrom;
        public DateTime dateTimeTo;
        public string TextoNota;

        // Vane offsets (slot 0 applies to every vane) and mirrored vanes, per tower
        public int[] WindVaneOffset;
        /// <summary>
        /// SaveValues fills both offset arrays with a copy of the caller's array, so later edits to
        /// that array leave the saved offsets unchanged.
        /// </summary>
        public int[] WindVaneOffset_Tower2;
        /// <summary>
        /// Nothing in this class fills the mirror flags; they stay null unless set directly.
        /// </summary>
        public bool[] espejoVeletasBoolean;
        public bool[] espejoVeletasBoolean_Tower2;

        // Ticks of the line-chart grids (columns 2 and 3) and of the rose-chart grids (column 0), per row
        public bool[] dataGridViewLineChartBoolean_0;
        /// <summary>
        /// Suffix _0 holds grid column 2 and _1 holds column 3, as SaveGridColumns assigns them.
        /// Each array has one entry per grid row at the time of saving.
        /// </summary>
        public bool[] dataGridViewLineChartBoolean_1;
        public bool[] dataGridViewLineChartBoolean_Tower2_0;
        public bool[] dataGridViewLineChartBoolean_Tower2_1;
        /// <summary>
        /// SaveGridRows fills these from column 0; a row reads true only if its cell held the
        /// boolean true.
        /// </summary>
        public bool[] dataGridViewRoseChartBoolean;
        public bool[] dataGridViewRoseChartBoolean_Tower2;

        /// <summary>
        /// Kept as a number, while the other text boxes below are kept as their text.
        /// </summary>
        public int textBoxRoseChartSectors;

        // Charts drawn when the session was saved, per tower
        public bool BarChartIsLoadData;
        /// <summary>
        /// Each chart has one flag per tower: the first-tower flag has no suffix and the
        /// second-tower flag ends in _Tower2, the same pairing the helpers use for the arrays.
        /// </summary>
        public bool BarChartIsLoadData_Tower2;
        public bool LineChartIsLoadData;
        public bool LineChartIsLoadData_Tower2;
        public bool PolarChartIsLoadData;
        public bool PolarChartIsLoadData_Tower2;
        public bool PowerChartIsLoadData;
        public bool PowerChartIsLoadData_Tower2;
        public bool RoseChartIsLoadData;
        public bool RoseChartIsLoadData_Tower2;
        public bool ScatterChartIsLoadData;
        public bool ScatterChartIsLoadData_Tower2;
        public bool ShadingChartIsLoadData;
        public bool ShadingChartIsLoadData_Tower2;
        public bool ShearChartIsLoadData;
        public bool ShearChartIsLoadData_Tower2;
        public bool TurbulenceChartIsLoadData;
        public bool TurbulenceChartIsLoadData_Tower2;

        // Tick boxes and option buttons of the chart tabs
        public bool BestWeibull;
        public bool BestWeibull_Tower2;
        /// <summary>
        /// There are ten anemometer ticks per tower, and each has a height text field with the same
        /// number among the text fields below.
        /// </summary>
        public bool checkBoxAnemometer1;
        public bool checkBoxAnemometer10;
        public bool checkBoxAnemometer10_Tower2;
        public bool checkBoxAnemometer1_Tower2;
        public bool checkBoxAnemometer2;
        public bool checkBoxAnemometer2_Tower2;
        public bool checkBoxAnemometer3;
        public bool checkBoxAnemometer3_Tower2;
        public bool checkBoxAnemometer4;
        public bool checkBoxAnemometer4_Tower2;
        public bool checkBoxAnemometer5;
        public bool checkBoxAnemometer5_Tower2;
        public bool checkBoxAnemometer6;
        public bool checkBoxAnemometer6_Tower2;
        public bool checkBoxAnemometer7;
        public bool checkBoxAnemometer7_Tower2;
        public bool checkBoxAnemometer8;
        public bool checkBoxAnemometer8_Tower2;
        public bool checkBoxAnemometer9;
        public bool checkBoxAnemometer9_Tower2;
        /// <summary>
        /// Data availability puts Tower1 and Tower2 in the field name itself rather than using the
        /// _Tower2 suffix.
        /// </summary>
        public bool checkBoxDataAvailabilityTower1;
        public bool checkBoxDataAvailabilityTower2;
        public bool checkBoxFixDensityPowerChart;
        public bool checkBoxFixDensityPowerChart_Tower2;
        /// <summary>
        /// The legend, colour and zoom tick boxes exist once, not once per tower.
        /// </summary>
        public bool checkBoxLegendEnabledDirectionalAnalysis;
        public bool checkBoxLegendEnabledDistribution;
        public bool checkBoxLegendEnabledEnergyOutput;
        public bool checkBoxLegendEnabledPolarCharts;
        public bool checkBoxLegendEnabledTurbulenceIntensity;
        public bool checkBoxLegendEnabledWindRoses;
        public bool checkBoxLegendEnabledWindShear;
        public bool checkBoxPolarChartUseColors;
        public bool checkBoxPresionPowerChart;
        public bool checkBoxPresionPowerChart_Tower2;
        public bool checkBoxRoseChartFrequency;
        public bool checkBoxScatterChartShowBestFitLine;
        public bool checkBoxScatterChartUseColors;
        public bool checkBoxShadingChartUseColors;
        public bool checkBoxTemperaturePowerChart;
        public bool checkBoxTemperaturePowerChart_Tower2;
        public bool checkBoxTower1LegendEnabled;
        public bool checkBoxViewAllPoints;
        public bool checkBoxYZoomEnabled;
        public bool checkBoxZoom_ScatterChart;
        /// <summary>
        /// Each option button is its own bool. Nothing here keeps the buttons of a group
        /// consistent, so a session records whichever states were written into it.
        /// </summary>
        public bool radioButtonAverageShearChart;
        public bool radioButtonAverageShearChart_Tower2;
        /// <summary>
        /// These option buttons name both towers with _Tower1 and _Tower2 suffixes, unlike the
        /// unsuffixed-first pairing used elsewhere.
        /// </summary>
        public bool radioButtonColorsScale_Tower1;
        public bool radioButtonColorsScale_Tower2;
        public bool radioButtonDailyMeans;
        public bool radioButtonDailyMeans_PowerChart;
        public bool radioButtonDailyMeans_ScatterChart;
        public bool radioButtonHourlyMeans;
        public bool radioButtonHourlyMeans_PowerChart;
        public bool radioButtonHourlyMeans__ScatterChart;
        public bool radioButtonMeansbyHours;
        public bool radioButtonMeasuedData_PowerChart;
        public bool radioButtonMeasureData__ScatterChart;
        public bool radioButtonMeasuredData;
        public bool radioButtonPercentageShearChart;
        public bool radioButtonPercentageShearChart_Tower2;
        public bool radioButtonRoseChartEnergy;
        public bool radioButtonRoseChartMeanValue;
        public bool radioButtonThreshold_Tower1;
        public bool radioButtonThreshold_Tower2;
        public bool radioButtonWindReference_Tower1;
        public bool radioButtonWindReference_Tower2;
        public bool radioButtonXAxis_Tower1;
        public bool radioButtonXAxis_Tower2;
        public bool radioButtonYAxis_Tower1;
        public bool radioButtonYAxis_Tower2;
        /// <summary>
        /// Both tower flags default to false in a new instance.
        /// </summary>
        public bool tower1Enabled;
        public bool tower2Enabled;

        // Texts of the combo boxes and text boxes of the chart tabs
        public string comboBoxBarChartData;
        public string comboBoxBarChartData_Tower2;
        public string comboBoxPolarChartData;
        public string comboBoxPolarChartData_Tower2;
        public string comboBoxPolarChartReference;
        public string comboBoxPolarChartReference_Tower2;
        public string comboBoxPowerChartAnemometer;
        public string comboBoxPowerChartAnemometer_Tower2;
        public string comboBoxPowerChartPresion;
        public string comboBoxPowerChartPresion_Tower2;
        public string comboBoxPowerChartTemperatura;
        public string comboBoxPowerChartTemperatura_Tower2;
        public string comboBoxPowerChartWindTurbine;
        public string comboBoxPowerChartWindTurbine_Tower2;
        public string comboBoxRoseChartData;
        public string comboBoxRoseChartData_Tower2;
        public string comboBoxScatterChartReferenceSeries;
        public string comboBoxScatterChartThreshold;
        public string comboBoxScatterChartXAxisSeries;
        public string comboBoxScatterChartYAxisSeries;
        public string comboBoxShadingChartOp1;
        public string comboBoxShadingChartOp1_Tower2;
        public string comboBoxShadingChartOp2;
        public string comboBoxShadingChartOp2_Tower2;
        public string comboBoxShadingChartOperator;
        public string comboBoxShadingChartOperator_Tower2;
        public string comboBoxShadingChartReference;
        public string comboBoxShadingChartReference_Tower2;
        public string comboBoxShearChartReference;
        public string comboBoxShearChartReference_Tower2;
        public string comboBoxTurbulenceChartAnemometer;
        public string comboBoxTurbulenceChartAnemometer_Tower2;
        public string comboBoxTurbulenceChartReference;
        public string comboBoxTurbulenceChartReference_Tower2;
        public string comboBoxUseColorScale_Correlations;
        /// <summary>
        /// Anemometer heights are kept as strings, one per anemometer and tower; an unset field
        /// stays null rather than zero.
        /// </summary>
        public string textBoxAlturaAnemometer1;
        public string textBoxAlturaAnemometer10;
        public string textBoxAlturaAnemometer10_Tower2;
        public string textBoxAlturaAnemometer1_Tower2;
        public string textBoxAlturaAnemometer2;
        public string textBoxAlturaAnemometer2_Tower2;
        public string textBoxAlturaAnemometer3;
        public string textBoxAlturaAnemometer3_Tower2;
        public string textBoxAlturaAnemometer4;
        public string textBoxAlturaAnemometer4_Tower2;
        public string textBoxAlturaAnemometer5;
        public string textBoxAlturaAnemometer5_Tower2;
        public string textBoxAlturaAnemometer6;
        public string textBoxAlturaAnemometer6_Tower2;
        public string textBoxAlturaAnemometer7;
        public string textBoxAlturaAnemometer7_Tower2;
        public string textBoxAlturaAnemometer8;
        public string textBoxAlturaAnemometer8_Tower2;
        public string textBoxAlturaAnemometer9;
        public string textBoxAlturaAnemometer9_Tower2;
        public string textBoxBarChartBinSize;
        public string textBoxDensityPowerChart;
        public string textBoxDensityPowerChart_Tower2;
        public string textBoxNumSectoresShearChart;
        public string textBoxNumSectoresShearChart_Tower2;
        public string textBoxPercentileTurbulenceChart;
        public string textBoxPercentileTurbulenceChart_Tower2;
        public string textBoxPowerChartAltitud;
        public string textBoxPowerChartAltitud_Tower2;
        /// <summary>
        /// The scatter-chart fields below have no _Tower2 pair, while the turbulence angles do.
        /// </summary>
        public string textBoxScatterChartFinalAngle;
        public string textBoxScatterChartInitialAngle;
        public string textBoxScatterChartThreshold;
        public string textBoxSectorShearChart;
        public string textBoxSectorShearChart_Tower2;
        public string textBoxShadingChartThreshold;
        public string textBoxShadingChartThreshold_Tower2;
        public string textBoxThresholdShearChart;
        public string textBoxThresholdShearChart_Tower2;
        public string textBoxTurbulenceChartFinalAngle;
        public string textBoxTurbulenceChartFinalAngle_Tower2;
        public string textBoxTurbulenceChartInitialAngle;
        public string textBoxTurbulenceChartInitialAngle_Tower2;

        /// <summary>
        /// The tower is named by its key: the first tower's key, or any other for the second tower.
        /// </summary>
        private static bool EsTorre1(string torre)
        {
            // Plain string equality is case-sensitive and ordinal, so null, or a key that differs
            // only in case, counts as the second tower.
            return torre == StringLookup.GetString(1528217806);
        }

        private static bool[] Columna(DataGridView grid, int columna)
        {
            // Gives one entry per row of Rows, which includes the new-row placeholder when the
            // grid shows one. true.Equals is true only for a boxed true, so null, false, DBNull or
            // the text "True" give false. For example, cells [true, null, false] give [true,
            // false, false]. A column index the grid lacks throws.
            return grid.Rows.Cast<DataGridViewRow>().Select(row => true.Equals(row.Cells[columna].Value)).ToArray();
        }

        /// <summary>
        /// Keeps a copy of the tower's vane offsets.
        /// </summary>
        public void SaveValues(int[] valores, string torre)
        {
            // Any key other than the first tower's key writes the second tower's field.
            if (EsTorre1(torre))
            {
                // Clone gives a new int array, so the session does not change when the caller
                // later edits valores; a null valores throws here.
                WindVaneOffset = (int[])valores.Clone();
            }
            else
            {
                WindVaneOffset_Tower2 = (int[])valores.Clone();
            }
        }

        /// <summary>
        /// Keeps the ticks of columns 2 and 3 of the tower's line-chart grid, one per row.
        /// </summary>
        public void SaveGridColumns(DataGridView grid, string torre)
        {
            // Each call reads both columns in full and replaces any arrays saved earlier.
            if (EsTorre1(torre))
            {
                // Example: a three-row grid whose column 2 holds true, true, false gives
                // dataGridViewLineChartBoolean_0 = [true, true, false].
                dataGridViewLineChartBoolean_0 = Columna(grid, 2);
                dataGridViewLineChartBoolean_1 = Columna(grid, 3);
            }
            else
            {
                // Reads the same columns as for the first tower, into the _Tower2 fields.
                dataGridViewLineChartBoolean_Tower2_0 = Columna(grid, 2);
                dataGridViewLineChartBoolean_Tower2_1 = Columna(grid, 3);
            }
        }

        /// <summary>
        /// Keeps the ticks of column 0 of the tower's rose-chart grid, one per row.
        /// </summary>
        public void SaveGridRows(DataGridView grid, string torre)
        {
            // Only column 0 is read; the rest of the rose-chart grid is not kept here.
            if (EsTorre1(torre))
            {
                dataGridViewRoseChartBoolean = Columna(grid, 0);
            }
            else
            {
                dataGridViewRoseChartBoolean_Tower2 = Columna(grid, 0);
            }
        }
    }
}
