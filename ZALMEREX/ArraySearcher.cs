/*
 * Looks up a charge for a given voltage in two parallel tables of sample points, using a binary
 * search over the first nElem entries. The voltage table is treated as descending: a voltage above
 * the first point or below the point at the current upper bound yields -1. An exact match returns
 * the paired charge; otherwise the charge is linearly interpolated between the two neighbouring
 * points.
 */
namespace ZALMEREX
{
  class ArraySearcher
  {
    private double[] voltagePoints;
    private double[] chargePoints;
    private int nElem;

    public ArraySearcher(double[] voltageArray,double []chargeArray,int elem)
    {
      voltagePoints = voltageArray;
      chargePoints = chargeArray;
      nElem = elem;
    }

    /// <summary>
    /// Returns -1 when the voltage is outside the table range.
    /// </summary>
    public double findCharge(double voltage)
    {

      int low = 0;
      int high = nElem - 1;
      double diff;
      int mid = 0;

      while (true)
      {

      mid = (low + high)/2;

      if (voltagePoints[mid] == voltage)
      {
          return chargePoints[mid];
      }

      else if ((voltage > voltagePoints[0]) || (voltage < voltagePoints[high]))
      {
        return -1;
      }

      else if (low > high)
      {
          return -1;
      }

      else if (voltagePoints[mid] <= voltage)
      {
        if (voltagePoints[mid - 1] >= voltage)
        {
          diff = (voltage - voltagePoints[mid]) / (voltagePoints[mid - 1] - voltagePoints[mid]);
          // This simplifies to C[mid] + (C[mid-1] - C[mid]) * diff. For example, with V[mid-1]=4,
          // V[mid]=2 and voltage 3, diff is 0.5; with C[mid-1]=10 and C[mid]=20, the result is 15.
          return chargePoints[mid - 1] - (chargePoints[mid - 1] - chargePoints[mid] - (chargePoints[mid - 1] - chargePoints[mid]) * diff);
        }
        else
        {
          high = mid - 1;
        }
      }

      else
      {
        if (voltagePoints[mid + 1] <= voltage)
        {
          diff = (voltage - voltagePoints[mid + 1]) / (voltagePoints[mid] - voltagePoints[mid + 1]);
          return chargePoints[mid] - (chargePoints[mid] - chargePoints[mid + 1] - (chargePoints[mid] - chargePoints[mid + 1]) * diff);
        }
        else
        {
          low = mid + 1;
        }
      }
    }
    }
  }
}
