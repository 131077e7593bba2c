/*
 * Computes the real roots of a quadratic in the constructor and exposes them as nullable values
 * that stay null when there are none.
 */
using System;
namespace RównaniaKwadratowe.Model
{
    public class RównaniaKwadratoweException : Exception {
        public RównaniaKwadratoweException() : base("Współczynnik a nie może być równy 0")
        {

        }
    }
    public class EgzemplarzRównaniaKwadratowego
    {
        private double? x1 = null;
        public double? X2 { get; private set; }
        public double? X1
        {
            get { return x1; }
            private set
            {
                x1 = value;
            }
        }
        public EgzemplarzRównaniaKwadratowego(double a, double b, double c)
        {
            if (a == 0)
                throw new RównaniaKwadratoweException();
            double d = b * b - 4 * a * c;
            // A negative discriminant gives NaN here, and NaN >= 0 is false, so both roots stay
            // null.
            d = Math.Sqrt(d);
            X1 = null;
            X2 = null;
            if (d >= 0)
            {
                // For a=1, b=-3, c=2: d=sqrt(1)=1, X1=(3-1)/2=1, X2=(3+1)/2=2.
                X1 = (-b - d) / (2 * a);
                X2 = (-b + d) / (2 * a);
            }
        }
    }
}
