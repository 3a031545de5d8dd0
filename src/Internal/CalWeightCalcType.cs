/*
 * Chooses the direction of a weighted calibration fit, measured against expected or the reverse.
 */
namespace NationalInstruments.DAQmx.Internal
{
   internal enum CalWeightCalcType 
   {
      MeasuredVsExpected = 14721, 
      ExpectedVsMeasured = 14722, 
      ExpectedVsMeasuredNoNegativeIntercept = 14723
   }
}
