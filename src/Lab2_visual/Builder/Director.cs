/*
 * Director that drives a builder through its steps in a fixed order: place, status, arrival time,
 * delivery type and package type.
 */
namespace Lab2_visual.Builder
{
    class Director
    {
        Builder _builder;

        #region "Constructors"
        public Director(Builder builder)
        {
            _builder = builder;
        }
        #endregion "Constructors"

        public Builder Builder
        {
            get
            {
                return _builder;
            }
            // Null is ignored, so once set the builder is never cleared; the constructor does
            // accept null, which is why Construct checks again.
            set
            {
                if (value != null)
                    _builder = value;

            }
        }

        public void Construct()
        {
            if (_builder != null)
            {
                _builder.BuildPlace();
                _builder.BuildStatus();
                _builder.BuildTimeArrival();
                _builder.BuildTypeDelivery();
                _builder.BuildTypePackage();
            }
        }
    }
}
