/*
 * MSTest tests that build EgzemplarzRównaniaKwadratowego from coefficients (a, b, c) and check its
 * roots X1 and X2. They cover a double root, two distinct roots, a zero leading coefficient that
 * must throw, and a negative discriminant that yields null roots. They also read the private field
 * x1 directly, and check that random coefficients never produce infinite roots.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace TestyJednostkowe_Biblioteka
{
    [TestClass]
    public class UnitTest1
    {
        [TestMethod]
        public void TestyNormalnychPrzypadków()
        {
            // For (1, 2, 1) the discriminant is 4 - 4 = 0, so both roots equal -2 / 2 = -1.
            RównaniaKwadratowe.Model.EgzemplarzRównaniaKwadratowego x =
                new RównaniaKwadratowe.Model.EgzemplarzRównaniaKwadratowego(1, 2, 1);
            Assert.AreEqual(-1, x.X1, "1.x1");
            Assert.AreEqual(-1, x.X2, "1.x2");
            // For (1, 0, -1) the discriminant is 4, giving roots (0 ± 2) / 2; the asserts expect
            // X1 to hold the smaller root -1 and X2 the larger root 1.
            RównaniaKwadratowe.Model.EgzemplarzRównaniaKwadratowego y =
                new RównaniaKwadratowe.Model.EgzemplarzRównaniaKwadratowego(1, 0, -1);
            Assert.AreEqual(-1, y.X1, "2.x1");
            Assert.AreEqual(1, y.X2, "2.x2");
        }

        [TestMethod]
        [ExpectedException(typeof(RównaniaKwadratowe.Model.RównaniaKwadratoweException))]
        public void TestPrzypadkuNienormalnego()
        {
            // No assertion follows, so the test passes only if the constructor throws the
            // exception named in ExpectedException.
            RównaniaKwadratowe.Model.EgzemplarzRównaniaKwadratowego x =
                new RównaniaKwadratowe.Model.EgzemplarzRównaniaKwadratowego(0, 1, 0);
        }

        [TestMethod]
        public void TestBrakuRozwiązań()
        {
            // For (1, 0, 1) the discriminant is -4, so there are no real roots.
            RównaniaKwadratowe.Model.EgzemplarzRównaniaKwadratowego x =
                new RównaniaKwadratowe.Model.EgzemplarzRównaniaKwadratowego(1, 0, 1);
            Assert.IsNull(x.X1, "x1");
            Assert.IsNull(x.X2, "x2");
        }

        [TestMethod]
        public void TestPrywatnegoPola()
        {
            RównaniaKwadratowe.Model.EgzemplarzRównaniaKwadratowego x =
                new RównaniaKwadratowe.Model.EgzemplarzRównaniaKwadratowego(1, 0, -1);
            Assert.AreEqual(-1, x.X1, "X1");
            PrivateObject X = new PrivateObject(x);
            // Reads the field by name through reflection. The cast requires it to be a nullable
            // double, and the checks confirm it matches the X1 property.
            double? t = (double?)X.GetField("x1");
            Assert.IsTrue(t != null);
            Assert.AreEqual(-1, t.Value, "x1");
        }

        [TestMethod]
        public void TestZakresu()
        {
            // Unseeded, so each run draws different coefficients, each in the range [0, 1000).
            Random random = new Random();

            for (int i = 0; i < 100; i++)
            {
                double a = random.NextDouble() * 1000;
                double b = random.NextDouble() * 1000;
                double c = random.NextDouble() * 1000;

                RównaniaKwadratowe.Model.EgzemplarzRównaniaKwadratowego rownanie =
                    new RównaniaKwadratowe.Model.EgzemplarzRównaniaKwadratowego(a, b, c);

                // Null roots are accepted here; only an infinite value fails the test.
                if (rownanie.X1 != null && double.IsInfinity((double)rownanie.X1))
                    Assert.Fail();
                if (rownanie.X2 != null && double.IsInfinity((double)rownanie.X2))
                    Assert.Fail();
            }
        }
    }
}
