/*
 * Keeps one shared stack of reusable parcels and tells registered listeners the remaining count
 * after every take or return. The first Instance call creates the pool, filled with blank parcels,
 * and later calls return that same object. GetParcel pops a parcel, and ReturnToPool resets a
 * parcel's fields and pushes it back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Threading;
using Lab2_visual.Sobitie;
using Lab2_visual.Nabludatel;

namespace Lab2_visual.SingletonAndPool
{
    class Pool : INabludaemiy
    {
        private Stack<IParcel> _pool_of_parcels;
        private static Pool _pool_of_objects;
        private List<INabludatel> _nabludateli;

        /// <summary>
        /// The constructors are protected and store themselves in the static field, so the Instance
        /// methods are the way to create the pool.
        /// </summary>
        protected Pool(int count)
        {
            _pool_of_objects = this;
            _pool_of_parcels = new Stack<IParcel>(count);
            _nabludateli = new List<INabludatel>(10);
            for (int i = 0; i < count; i += 1) _pool_of_parcels.Push(new Parcel(null));
        }
        protected Pool()
        {
            _pool_of_objects = this;
            _pool_of_parcels = new Stack<IParcel>(10);
            _nabludateli = new List<INabludatel>(10);
            for (int i = 0; i < 10; i += 1) _pool_of_parcels.Push(new Parcel(null));
        }

        public IParcel GetParcel()
        {
            if (_pool_of_objects != null)
            {
                // An empty pool yields null rather than throwing, so callers must check the
                // result.
                if (_pool_of_parcels.Count > 0)
                {
                    IParcel tmp_parcel = _pool_of_parcels.Pop();
                    // Listeners get the count after the pop, so with three parcels pooled they
                    // receive 2.
                    Opovestit();
                    return tmp_parcel;
                }
                else return null;
            }
            return null;
        }

        public int Count
        {
            get { return _pool_of_parcels.Count; }
        }

        public void ReturnToPool(IParcel parcel)
        {
            if (parcel != null)
            {
                // State is not reset here; VozvratVPul sets it after returning the parcel.
                parcel.Place = null;
                parcel.Status = StatusParcel.StatusParcelNotInit;
                parcel.TypeDelivery = null;
                parcel.TypePackage = null;
                _pool_of_parcels.Push(parcel);
                Opovestit();
            }
        }

        public static Pool Instance()
        {
            if (_pool_of_objects != null) return _pool_of_objects;
            return _pool_of_objects = new Pool();
        }
        /// <summary>
        /// count matters only on the first call: if the pool already exists, Instance(50) still
        /// returns the existing pool with its original size.
        /// </summary>
        public static Pool Instance(int count)
        {
            if (_pool_of_objects != null) return _pool_of_objects;
            return _pool_of_objects = new Pool(count);
        }

        public void AddNabludatel(INabludatel nabludatel)
        {
            if (_nabludateli != null) _nabludateli.Add(nabludatel);
        }

        public void RemoveNabludatel(INabludatel nabludatel)
        {
            if (_nabludateli != null) _nabludateli.Remove(nabludatel);
        }

        public void Opovestit()
        {
            if (_nabludateli != null && _pool_of_parcels != null)
                foreach (var nab in _nabludateli) nab.Event(_pool_of_parcels.Count);
        }
    }
}
