using System;
using System.Text;
using System.Windows.Forms.DataVisualization.Charting;
using EOLCharting;
using EOLManagerLibrary;

partial class ChartColorizer
{
    //Metodo para cualquier variable a excepcion de la velocidad de viento
    // Esto busca todas las posiciones que se han configurado para graficar la estela del viento y de las demás variables, luego ordena de mayor a menor
    public void BuildSortedSeries(Series serie, Series serieEstela, SeriesCopy seriePrincipal, int anguloAbsoluto, int marcador, DateTime datoFechaInicio, DateTime datoFechaFinal, double[] valoresSeleccionados_Rosa, bool[] configurarRosaCheck, int maxValue, int minValue, double condicionForms, out bool imprimir, out double resultadosSumaVelocidadPotencia, out double resultadosTotalPotencia)
    {
        int contador;
        int i = 0;
        double[] datosDostDistribuidos = new double[10];
        imprimir = false;
        int numVariables = 0;
        foreach (SeriesCopy busquedaDataColumns in SeriesGroups)
        {
            // Only normal turbine columns are used, and only the first 10 of them, because the
            // slot arrays hold 10 entries. valoresSeleccionados_Rosa and configurarRosaCheck must
            // both have at least 10 entries.
            if (((DatosEnColumna)busquedaDataColumns.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.DataType_TURBINE && ((DatosEnColumna)busquedaDataColumns.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.DataType_NORMAL && numVariables < 10)
            {
                if (configurarRosaCheck[numVariables])
                {
                    /*Método en el cual se obtienen los datos en los rangos de tiempo definidos, 
                    promediando los valores registrados en el sector de la rosa de vientos indicado*/
                    datosDostDistribuidos[numVariables] = AverageSectorValue(busquedaDataColumns, seriePrincipal, anguloAbsoluto, marcador, datoFechaInicio, datoFechaFinal, condicionForms, out i);
                    //verificar maximos y minimos 
                    if (valoresSeleccionados_Rosa[numVariables] > maxValue)
                        maxValue = Convert.ToInt32(valoresSeleccionados_Rosa[numVariables]);

                    if (valoresSeleccionados_Rosa[numVariables] < minValue)
                        minValue = Convert.ToInt32(valoresSeleccionados_Rosa[numVariables]);
                    // imprimir becomes true when any averaged column had at least one matching
                    // record.
                    if (i > 0)
                        imprimir = true;
                }
                numVariables++;
            }

        }
        DataPoint SDESDE;
        //Método de algortimo de ordenamiento burbujas, ordena de mayor a menor
        double valoraux;
        int sdesde = 0;
        // Sorts in descending order by valoresSeleccionados_Rosa and swaps the averages and check
        // flags with it, so the three arrays stay aligned by slot. The caller's two arrays are
        // reordered in place.
        for (sdesde = 0; sdesde < datosDostDistribuidos.Length; sdesde++)
        {
            for (contador = 0; contador < datosDostDistribuidos.Length - 1; contador++)
            {
                if (valoresSeleccionados_Rosa[contador] < valoresSeleccionados_Rosa[contador + 1])
                {
                    valoraux = datosDostDistribuidos[contador + 1];
                    double ConditionForms1 = valoresSeleccionados_Rosa[contador + 1];
                    bool ConditionForms1_2 = configurarRosaCheck[contador + 1];
                    datosDostDistribuidos[contador + 1] = datosDostDistribuidos[contador];
                    datosDostDistribuidos[contador] = valoraux;
                    valoresSeleccionados_Rosa[contador + 1] = valoresSeleccionados_Rosa[contador];
                    valoresSeleccionados_Rosa[contador] = ConditionForms1;
                    configurarRosaCheck[contador + 1] = configurarRosaCheck[contador];
                    configurarRosaCheck[contador] = ConditionForms1_2;
                }
            }
        }
        // Walks from the last slot to the first, so points are added in ascending order of the
        // selected value. Slots with a negative average or a negative value, and unchecked slots,
        // are skipped.
        for (contador = datosDostDistribuidos.Length - 1; contador >= 0; contador--)
        {
            if (datosDostDistribuidos[contador] >= 0 && valoresSeleccionados_Rosa[contador] >= 0 && configurarRosaCheck[contador])
            {
                SDESDE = new DataPoint(datosDostDistribuidos[contador], valoresSeleccionados_Rosa[contador]);
                SDESDE.Tag = datosDostDistribuidos[contador];
                // The same DataPoint object is added to both series.
                serie.Points.Add(SDESDE);
                serieEstela.Points.Add(SDESDE);
            }

        }
        long XV = 0;
        double[] resultados = new double[2];
        // XV counts the checked slots and is passed to the regression as n.
        for (int ListControl = 0; ListControl < 10; ListControl++)
        {
            if (configurarRosaCheck[ListControl] == true)
            {
                XV++;
            }
        }
        //Regresión de los datos 
        FitLogLinear(datosDostDistribuidos, valoresSeleccionados_Rosa, configurarRosaCheck, XV, out resultados[0], out resultados[1]);
        resultadosSumaVelocidadPotencia = resultados[0];
        resultadosTotalPotencia = resultados[1];
    }

    //Calcula el valor de la regresión para todos los datos en el punto indicado
    public void ComputeScaleFactor(double[] distribute, double[] dataSelect, double punto, out double resultado)
    {
        double pendiente = 0;
        double interseccion = 0;
        // Every entry is selected, so all values in both arrays must be positive.
        bool[] seleccion = new bool[distribute.Length];
        for (int i = 0; i < distribute.Length; i++)
        {
            seleccion[i] = true;
        }
        FitLogLinear(distribute, dataSelect, seleccion, distribute.Length, out pendiente, out interseccion);
        // Evaluates the fitted power law 10^(intercept + slope * log10(punto)). For example, an
        // intercept of 0 and a slope of 2 give 10^(0 + 2 * 1) = 100 at punto = 10.
        resultado = Math.Pow(10, interseccion + pendiente * Math.Log10(punto));
    }

    //Regresión lineal sobre los logaritmos de los datos seleccionados
    public static void FitLogLinear(double[] distribute, double[] dataSelect, bool[] addComboBoxCorrect, long quantityListDistribute, out double varVariablesRosa, out double totalPowerVariablesRosa)
    {
        double XS = 0;
        double XSS = 0;
        double YS = 0;
        double Ys2 = 0;
        // The loop runs over the length of the selection array, so both data arrays must be at
        // least that long. quantityListDistribute must equal the number of true entries for the
        // averages to match the sums; a selected entry whose distribute value is not positive (a
        // sector with no records averages 0) is left out and taken off that count.
        for (int i = 0; i < addComboBoxCorrect.Length; i++)
        {
            if (addComboBoxCorrect[i] && distribute[i] <= 0)
                quantityListDistribute--;
            else if (addComboBoxCorrect[i])
            {
                // Math.Log10 of zero gives negative infinity and of a negative value gives NaN, so
                // every selected entry in both arrays must be positive for the sums to stay
                // finite.
                YS = YS + Math.Log10(dataSelect[i]);
                Ys2 = Ys2 + (Math.Log10(dataSelect[i]) * Math.Log10(dataSelect[i]));
                XS = XS + Math.Log10(distribute[i]);
                XSS = XSS + Math.Log10(distribute[i]) * Math.Log10(dataSelect[i]);
            }
        }
        // Least-squares fit on log10 values. With the parameters read as x = log10(dataSelect) and
        // y = log10(distribute), the first output is the slope and the second is the intercept,
        // (sum y - slope * sum x) / n. ComputeScaleFactor relies on that order.
        varVariablesRosa = ((YS * XS) - (XSS * quantityListDistribute)) / ((YS * YS) - (Ys2 * quantityListDistribute));
        totalPowerVariablesRosa = ((XS - (YS * varVariablesRosa)) / quantityListDistribute);
    }

    public void ComputeEnergyInRange(SeriesCopy Serie_inicial, Series sum, double valorAuxiliar, WindTurbine Turbines, DateTime inicio, DateTime final, out double sumaP_variable, out double potenciaPromedio_GR, out double potencia100)
    {
        int registrosEnRango = 0;
        for (int position = 0; position < Serie_inicial.SourceSeries.Points.Count; position++)
        {
            if (DateTime.FromOADate(Serie_inicial.SourceSeries.Points[position].XValue) >= inicio && DateTime.FromOADate(Serie_inicial.SourceSeries.Points[position].XValue) <= final)
                registrosEnRango++;
            // Only non-empty points inside the inclusive date range are converted through the
            // power curve. The source timestamp is kept in the Tag.
            if (DateTime.FromOADate(Serie_inicial.SourceSeries.Points[position].XValue) >= inicio && DateTime.FromOADate(Serie_inicial.SourceSeries.Points[position].XValue) <= final && !Serie_inicial.SourceSeries.Points[position].IsEmpty)
            {
                DataPoint sdesd = new DataPoint(Serie_inicial.SourceSeries.Points[position].YValues[0], InterpolatePower(Serie_inicial.SourceSeries.Points[position].YValues[0], Turbines, valorAuxiliar));
                sdesd.Tag = Serie_inicial.SourceSeries.Points[position].XValue;
                sum.Points.Add(sdesd);
            }
        }
        //Suma de la totalidad de la potencia
        SpareValueOne = SpareValueOne / 1000000;
        //Calculo del promedio de la potencia
        potenciaPromedio_GR = SpareValueOne / (Turbines.RatedPower / 1000000);
        // Cantidad de años cubiertos por los datos (registros de 10 minutos)
        double days = registrosEnRango / 52560.00;
        //Potencia entregada por cada turbina considerando los datos registrados
        potencia100 = potenciaPromedio_GR / days;
        sumaP_variable = SpareValueOne;
    }

    /*
     *  Calculo de la potencia que entrega la turbina dependiendo de lo configurado en su hoja técnica
     * Se emplea interpolación lineal entre los puntos de la curva de potencia
     */
    public double InterpolatePower(double maxvelocity, WindTurbine Turbines, double valorAuxiliar)
    {
        int a, b;
        double[] Potencia = Turbines.Potencia;
        b = Turbines.Velocidades.Length - 1;
        a = Turbines.Velocidades.Length - 1;
        for (int i = 1; i < Turbines.Velocidades.Length; i++)
        {
            if (Turbines.Velocidades[i] >= maxvelocity)
            {
                b = i - 1;
                break;
            }
        }
        for (int k = 0; k < Turbines.Velocidades.Length - 1; k++)
        {
            if (Turbines.Velocidades[k] < maxvelocity)
            {
                a = k + 1;
            }
        }
        // b is the index just below the first curve speed that is at least maxvelocity. a is the
        // index after the last speed below it. For example, with speeds {0,3,5,7} and
        // maxvelocity 4, b = 1 and a = 2, so rate = (4-3)/(5-3) = 0.5. If Velocidades[a] equals
        // Velocidades[b], the division is by zero.
        double rate = (maxvelocity - Turbines.Velocidades[b]) / (Turbines.Velocidades[a] - Turbines.Velocidades[b]);
        double valor;
        // Both bracketing curve speeds must be at or below VelocidadMAX. Otherwise the turbine is
        // taken to produce nothing.
        if (Turbines.Velocidades[a] <= Turbines.VelocidadMAX && Turbines.Velocidades[b] <= Turbines.VelocidadMAX)
        {
            valor = Potencia[b] + ((Potencia[a] - Potencia[b]) * (rate));
            if (Potencia[a] != 0)
            {
                // A running total kept on the instance as a side effect of each call. Each value
                // is one 10-minute record, so it is divided by 6 to give energy per hour unit.
                // ComputeEnergyInRange reads this total, so calls from anywhere else also add to
                // it.
                SpareValueOne = SpareValueOne + (valor / 6);
            }
            if (Potencia[a] == 0)
            {
                valor = 0;
            }
        }
        else
        {
            valor = 0.0;
        }
        return valor;
    }
    public void RotateDirectionSeries(SeriesCopy serie, int Resize_Window, int maxvalue)
    {

        //Redimensiones de datos valores superiores a 360 y menores a 0
        //Si el desplazamiento es mayor a maxvalue
        if (Resize_Window > maxvalue)
        {
            for (int points = 0; points < serie.CopiedSeries.Points.Count; points++)
            {
                // Shifts by Resize_Window - maxvalue and subtracts whole turns of 360. For
                // example, with a shift of 30 and a value of 350: 350 + 30 - 360 = 20.
                serie.CopiedSeries.Points[points].YValues[0] = serie.CopiedSeries.Points[points].YValues[0] + Resize_Window - maxvalue - (int)((serie.CopiedSeries.Points[points].YValues[0] + Resize_Window - (maxvalue)) / 360) * (360);
            }
            for (int points = 0; points < serie.SourceSeries.Points.Count; points++)
            {
                serie.SourceSeries.Points[points].YValues[0] = serie.SourceSeries.Points[points].YValues[0] + Resize_Window - maxvalue - (int)((serie.SourceSeries.Points[points].YValues[0] + Resize_Window - (maxvalue)) / 360) * (360);
            }
            for (int points = 0; points < serie.MirrorSeries.Points.Count; points++)
            {
                serie.MirrorSeries.Points[points].YValues[0] = serie.MirrorSeries.Points[points].YValues[0] + Resize_Window - maxvalue - (int)((serie.MirrorSeries.Points[points].YValues[0] + Resize_Window - (maxvalue)) / 360) * (360);
            }
        }
        //Si el desplazamiento es menor o igual a maxvalue
        else
        {
            for (int b = 0; b < serie.CopiedSeries.Points.Count; b++)
            {
                // Adding 360, then keeping the fractional part of the value / 360, folds a
                // negative shifted angle back into [0, 360). For example, with a shift of -20 and
                // a value of 10, the angle becomes 340.
                serie.CopiedSeries.Points[b].YValues[0] = serie.CopiedSeries.Points[b].YValues[0] + Resize_Window - maxvalue - (int)((serie.CopiedSeries.Points[b].YValues[0] + Resize_Window - (maxvalue)) / 360) * (360) + 360;
                serie.CopiedSeries.Points[b].YValues[0] = serie.CopiedSeries.Points[b].YValues[0] / (360);
                serie.CopiedSeries.Points[b].YValues[0] = (serie.CopiedSeries.Points[b].YValues[0] - (int)serie.CopiedSeries.Points[b].YValues[0]) * (360);
            }
            for (int c = 0; c < serie.SourceSeries.Points.Count; c++)
            {
                serie.SourceSeries.Points[c].YValues[0] = serie.SourceSeries.Points[c].YValues[0] + Resize_Window - maxvalue - (int)((serie.SourceSeries.Points[c].YValues[0] + Resize_Window - (maxvalue)) / 360) * (360) + 360;
                serie.SourceSeries.Points[c].YValues[0] = serie.SourceSeries.Points[c].YValues[0] / (360);
                serie.SourceSeries.Points[c].YValues[0] = (serie.SourceSeries.Points[c].YValues[0] - (int)serie.SourceSeries.Points[c].YValues[0]) * (360);
            }
            for (int d = 0; d < serie.MirrorSeries.Points.Count; d++)
            {
                serie.MirrorSeries.Points[d].YValues[0] = serie.MirrorSeries.Points[d].YValues[0] + Resize_Window - maxvalue - (int)((serie.MirrorSeries.Points[d].YValues[0] + Resize_Window - (maxvalue)) / 360) * (360) + 360;
                serie.MirrorSeries.Points[d].YValues[0] = serie.MirrorSeries.Points[d].YValues[0] / (360);
                serie.MirrorSeries.Points[d].YValues[0] = (serie.MirrorSeries.Points[d].YValues[0] - (int)serie.MirrorSeries.Points[d].YValues[0]) * (360);
            }
        }
        //Guarda el desplazamiento aplicado
        serie.Average = Resize_Window;
    }
    //Metodo para invertir el punto de la cero grados del eje cartesiano
    public void ReflectDirections(SeriesCopy inverse)
    {
        //Se invierte el valor final para realizar el recorrido de la turbina del lado opuesto a la dirección del viento
        for (int position = 0; position < inverse.CopiedSeries.Points.Count; position++)
        {
            // Only CopiedSeries is mirrored. A direction of 0 becomes 360, not 0.
            inverse.CopiedSeries.Points[position].YValues[0] = 360 - inverse.CopiedSeries.Points[position].YValues[0];
        }
    }

    public static double AverageSectorValue(SeriesCopy dataColumn, SeriesCopy mainSeries, int sector, int totalSectores, DateTime fechaInicial, DateTime fechaFinal, double minValue, out int cantDatos)
    {

        double data = 0;
        cantDatos = 0;


        if (((DatosEnColumna)dataColumn.CopiedSeries.Tag).HayDatos == true)
        {

            for (int dataPosition = 0; dataPosition < dataColumn.CopiedSeries.Points.Count; dataPosition++)
            {
                // Sectors are numbered from 1. The expression reduces to floor(angle / (360 /
                // totalSectores)) % totalSectores + 1. For example, with 8 sectors an angle of 100
                // falls in sector 3, and 360 wraps to sector 1. mainSeries is read at the same
                // index as dataColumn, so both must hold at least as many points and be aligned in
                // time.
                if ((DateTime.FromOADate(mainSeries.CopiedSeries.Points[dataPosition].XValue) >= fechaInicial) && (DateTime.FromOADate(mainSeries.CopiedSeries.Points[dataPosition].XValue) <= fechaFinal) && (mainSeries.CopiedSeries.Points[dataPosition].IsEmpty == false) && (dataColumn.CopiedSeries.Points[dataPosition].IsEmpty == false) && (dataColumn.CopiedSeries.Points[dataPosition].YValues[0] >= minValue) && (sector == (int)Math.Floor((mainSeries.CopiedSeries.Points[dataPosition].YValues[0]) / (360.0 / totalSectores / 2) / 2) % totalSectores + 1))
                {
                    cantDatos++;
                    data = data + dataColumn.CopiedSeries.Points[dataPosition].YValues[0];
                }
            }
            // When nothing matched, this is 0 / 0, which is NaN. The check below turns it into 0.
            data = data / cantDatos;
        }
        if (cantDatos == 0)
        {
            data = 0;
        }
        // The average is rounded to two decimals.
        return Math.Round(data, 2);
    }

    //Títulos dependiendo del tipo de los datos
    private void ApplySeriesLabels(Series datos)
    {
        // The description is upper-cased before the comparison. If no entry matches, the four
        // label fields keep their previous values.
        string descripcion = ((DatosEnColumna)datos.Tag).DescripcionFija.ToUpper();
        if (descripcion == StringLookup.GetString(1528233277))
        {
            FirstLabel = StringLookup.GetString(1528193949);
            NoteTwo = StringLookup.GetString(1528193971);
            NoteThree = StringLookup.GetString(1528193984);
            FourthLabel = StringLookup.GetString(1528194005);
        }
        else if (descripcion == StringLookup.GetString(1528233289))
        {
            FirstLabel = StringLookup.GetString(1528194021);
            NoteTwo = StringLookup.GetString(1528194043);
            NoteThree = StringLookup.GetString(1528175624);
            FourthLabel = StringLookup.GetString(1528175645);
        }
        else if (descripcion == StringLookup.GetString(1528233301))
        {
            FirstLabel = StringLookup.GetString(1528175661);
            // From this branch on, the second note is cleared instead of looked up.
            NoteTwo = string.Empty;
            NoteThree = StringLookup.GetString(1528175683);
            FourthLabel = StringLookup.GetString(1528175700);
        }
        else if (descripcion == StringLookup.GetString(1528233313))
        {
            FirstLabel = StringLookup.GetString(1528175716);
            NoteTwo = string.Empty;
            NoteThree = StringLookup.GetString(1528175738);
            FourthLabel = StringLookup.GetString(1528175759);
        }
        else if (descripcion == StringLookup.GetString(1528233325))
        {
            FirstLabel = StringLookup.GetString(1528175775);
            NoteTwo = string.Empty;
            NoteThree = StringLookup.GetString(1528175789);
            FourthLabel = StringLookup.GetString(1528175814);
        }
        else if (descripcion == StringLookup.GetString(1528233337))
        {
            FirstLabel = StringLookup.GetString(1528175830);
            NoteTwo = string.Empty;
            NoteThree = StringLookup.GetString(1528175844);
            FourthLabel = StringLookup.GetString(1528175865);
        }
        else if (descripcion == StringLookup.GetString(1528233349))
        {
            FirstLabel = StringLookup.GetString(1528175881);
            NoteTwo = string.Empty;
            NoteThree = StringLookup.GetString(1528175903);
            FourthLabel = StringLookup.GetString(1528175920);
        }
        else if (descripcion == StringLookup.GetString(1528233361))
        {
            FirstLabel = StringLookup.GetString(1528175936);
            NoteTwo = string.Empty;
            NoteThree = StringLookup.GetString(1528175958);
            FourthLabel = StringLookup.GetString(1528175979);
        }
        else if (descripcion == StringLookup.GetString(1528233373))
        {
            FirstLabel = StringLookup.GetString(1528175995);
            NoteTwo = string.Empty;
            NoteThree = StringLookup.GetString(1528176009);
            FourthLabel = StringLookup.GetString(1528176034);
        }
        else if (descripcion == StringLookup.GetString(1528233385))
        {
            FirstLabel = StringLookup.GetString(1528176050);
            NoteTwo = string.Empty;
            NoteThree = StringLookup.GetString(1528176065);
            FourthLabel = StringLookup.GetString(1528176091);
        }
    }
}
