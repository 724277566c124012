namespace EOLCharting
{
    /// <summary>
    /// A wind turbine and its power curve: Potencia[i] is the power at wind speed Velocidades[i]. Kept
    /// by WindTurbineStorage and listed by name in the turbine combo boxes.
    /// </summary>
    public class WindTurbine
    {
        public string WindTurbineName = string.Empty;
        public string Manufacture;
        public string RotorDiameter;
        public double RatedPower;
        public string PowerRegulation;
        public string HubHeight;
        public double Density;
        public double[] Velocidades = new double[0];
        public double[] Potencia = new double[0];
        /// <summary>
        /// The last (highest) speed of the curve.
        /// </summary>
        public double VelocidadMAX;

        public WindTurbine Copy()
        {
            return (WindTurbine)MemberwiseClone();
        }

        public override string ToString()
        {
            return WindTurbineName;
        }
    }
}
