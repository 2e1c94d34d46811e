/*
 * Caches one shared parcel for each package name, building it on the first request and returning
 * that same instance for every later one.
 */
using System;
using System.Collections.Generic;

namespace Lab2_visual.Prisposoblenec 
{
    class Factory 
    {
        private Dictionary<string, IParcel> _parcels;

        public Factory()
        {
            // Capacity 5 only sets the starting size; with at most three valid keys the dictionary
            // never needs to grow.
            _parcels = new Dictionary<string, IParcel>(5);
        }

        /// <summary>
        /// Only "Hard", "Light" and "Normal" are accepted, with exact case; any other string
        /// throws, and a null key throws from the dictionary lookup.
        /// </summary>
        public IParcel this[string type] 
        {
            get
            {
                if (_parcels.ContainsKey(type))
                {
                    return _parcels[type];
                }

                IPackageType package;
                switch (type)
                {
                    case "Hard":
                        package = new PackageType.HardPackage();
                        break;
                    case "Light":
                        package = new PackageType.LightPackage();
                        break;
                    case "Normal":
                        package = new PackageType.NormalPackage();
                        break;
                    default:
                        throw new OutOfMemoryException();
                }

                // Each cached parcel starts as arrived, with a zero time, no place and car
                // delivery; callers share it, so any change is seen by all.
                IParcel result_parcel = new Parcel(new DateTime(), StatusParcel.StatusParcelArrive, null, new ByCar(), package);
                _parcels.Add(type, result_parcel);
                return result_parcel;
            }
        }
    }
}
