/*
 * Fits a least-squares line to a chart series' points and computes its R². The constructor does
 * all the work in one pass, and the getters only return the stored results.
 */
using System;
using System.Windows.Forms.DataVisualization.Charting;

namespace EOLCharting
{
    public sealed class LinearRegression
    {
        double ssxx = 0; //Sum of squares of x
        double ssyy = 0; //Sum of squares of y
        double ssxy = 0; //Sum of squares of xy
        double slope;
        double intercept;
        double rSquared;

        public LinearRegression(System.Windows.Forms.DataVisualization.Charting.Series series)
        {
            // With no points the constructor returns early, so every getter reports 0.
            int n = series.Points.Count;

            //no points
            if (n == 0) return;

            double xBar = 0.0;
            double yBar = 0.0;
            double sumOfX2 = 0;
            double sumOfY2 = 0;
            double sumOfXY = 0;

            //calc means
            foreach(DataPoint p in series.Points)
            {
                double xValue = p.XValue;
                // Only the first Y value of each point is used.
                double yValue = p.YValues[0];

                xBar += xValue;
                yBar += yValue;

                sumOfX2 += Math.Pow(xValue, 2);
                sumOfY2 += Math.Pow(yValue, 2);
                sumOfXY += xValue * yValue;
            }
            
            // For points (1,2),(2,4),(3,6): means 2 and 4, ssxx = 14 − 12 = 2, ssxy = 28 − 24 = 4,
            // so slope 2, intercept 0; ssyy = 8 gives R² = 16/(2·8) = 1.
            xBar /= n;
            yBar /= n;

            //calculate square sums
            ssxx = sumOfX2 - n * Math.Pow(xBar, 2);
            ssyy = sumOfY2 - n * Math.Pow(yBar, 2);
            ssxy = sumOfXY - n * xBar * yBar;

            //coefficients
            slope = ssxy / ssxx;
            // If every x is equal, ssxx is 0, so the slope, intercept and R² come out NaN or
            // infinite under double division.
            intercept = yBar - slope * xBar;

            //some more stuff
            rSquared = Math.Pow(ssxy, 2) / (ssxx * ssyy);
        }

        public double Slope()
        {
            return slope;
        }

        public double Intercept()
        {
            return intercept;
        }

        public double RSquared()
        {
            return rSquared;
        }
    }
}
