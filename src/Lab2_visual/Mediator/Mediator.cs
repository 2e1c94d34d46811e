/*
 * Routes parcels between post offices registered under string keys: Sent looks up the key and
 * calls that office's Recieve.
 */
using System.Collections.Generic;

namespace Lab2_visual.Mediator
{
    public class Mediator
    {
        private Dictionary<string, PostOffice> _collegi;

        public Mediator()
        {
            _collegi = new Dictionary<string, PostOffice>(5);
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException if the key is already registered.
        /// </summary>
        public void Add(string key, PostOffice value)
        {
            _collegi.Add(key, value);
        }

        public void Sent(string key, IParcel parcel)
        {
            PostOffice po = null;

            // An unknown key is ignored silently, so the parcel is dropped with no error.
            if (_collegi.ContainsKey(key))
            {
                _collegi.TryGetValue(key, out po);
                po.Recieve(parcel);
            }
        }
    } 
}
