/*
 * Computes the latest arrival time of a single parcel, or of every leaf Parcel inside a
 * ManyParcels tree, by recursive descent with a running maximum held in a field. Calculating
 * resets that maximum before each run, so results do not carry over between calls.
 */
using System;

namespace Lab2_visual.InformationExpert 
{
    class LatestTimeArrival : IInfExpert
    {
        private IParcel _parcel;
        private DateTime _max;
       

        #region "Constructors"
        public LatestTimeArrival()
        {
            // A year-1000 sentinel that sits below any realistic arrival time; an empty
            // ManyParcels returns it unchanged.
            _max = new DateTime(1000, 1, 1);
        }
        #endregion "Constructors"

        #region "Properties"
        public IParcel ObjectForCalculatin
        {
            get
            {
                return _parcel;
            }

            set
            {
                _parcel = value;
            }
        }
        #endregion "Properties"

        /// <summary>
        /// Raises _max from a Parcel, or recurses into every child of a ManyParcels; other parcel
        /// kinds are skipped. Example: children with times t1 &lt; t2 leave _max at t2.
        /// </summary>
        protected DateTime Packing(IParcel parcel_for_packing)
        {
            Parcel pr = null;
            ManyParcels mpr = null;

            if ((pr = (parcel_for_packing as Parcel)) != null)
            {
                if (_max < pr.TimeArrival)
                    return _max = pr.TimeArrival;
            }
            else
                if ((mpr = (parcel_for_packing as ManyParcels)) != null)
                {
                    var iter = mpr.GetChild();

                    while (iter.HasNext())
                        Packing(iter.Next());

                }
            return _max;
        }

        public object Calculating()
        {
            ManyParcels mpr = null;
            _max = new DateTime(1000, 1, 1);

            if ((mpr = (ObjectForCalculatin as ManyParcels)) != null)
                return Packing(mpr);
            
            // Input that is neither a ManyParcels nor a Parcel leaves pr null, and reading
            // TimeArrival then throws.
            Parcel pr = (ObjectForCalculatin as Parcel);

            return pr.TimeArrival;

            
        }
    }
}
