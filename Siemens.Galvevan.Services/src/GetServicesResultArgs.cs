/*
 * Carries a discovery outcome: the parameterless constructor passes false to the base, the array
 * constructor passes true and keeps the services for Services and ToString.
 */
namespace Siemens.Galvevan.Services
{
    /// <summary>
    /// Result of a discovery: the service instances found for one service name.
    /// </summary>
    public class GetServicesResultArgs : ServiceResultArgs
    {
        private ServiceParameter[] m_services;

        public GetServicesResultArgs() : base(false) { }

        public GetServicesResultArgs(ServiceParameter[] services) : base(true)
        {
            m_services = services;
        }

        public ServiceParameter[] Services
        {
            get { return m_services; }
        }

        public override string ToString()
        {
            // A successful result built with a null array falls back to base.ToString; an array of
            // three entries gives "3 service(s)".
            if (Successful && m_services != null)
            {
                return m_services.Length + " service(s)";
            }
            return base.ToString();
        }
    }
}
