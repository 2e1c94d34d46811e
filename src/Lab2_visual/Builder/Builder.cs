/*
 * Base builder whose build steps all do nothing, so a subclass overrides only the steps it needs,
 * and GetResult returns whatever parcel that subclass created, or null if it created none.
 */
namespace Lab2_visual.Builder
{
    public class Builder
    {
        protected IParcel _parcel;

        #region Methods

        public virtual void BuildTimeArrival()
        {
            
        }

        public virtual void BuildPlace()
        { 
        
        }

        public virtual void BuildStatus()
        { 
        
        }

        public virtual void BuildTypePackage()
        { 
        
        }

        public virtual void BuildTypeDelivery()
        { 
        
        }

        public virtual IParcel GetResult()
        {
            return _parcel;
        }
        #endregion
    }
}
