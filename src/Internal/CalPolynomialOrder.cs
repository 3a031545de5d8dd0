/*
 * Lists calibration polynomial orders whose codes fall as the order rises: order 3 is 14682, order
 * 0 is 14685.
 */
namespace NationalInstruments.DAQmx.Internal
{
   internal enum CalPolynomialOrder 
   {
      CalPolynomialOrder3 = 14682, 
      CalPolynomialOrder2 = 14683, 
      CalPolynomialOrder1 = 14684, 
      CalPolynomialOrder0 = 14685, 
      CalPolynomialOrder = 14686
   }
}
