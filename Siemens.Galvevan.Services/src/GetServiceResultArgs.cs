/*
 * Holds the outcome of a service lookup. The exception constructor marks failure and leaves no
 * service; the ServiceParameter constructor marks success. ToString reports the service URI only
 * on success.
 */
namespace Siemens.Galvevan.Services
{
  public class GetServiceResultArgs : ServiceResultArgs
  {
    private ServiceParameter m_service;

    public GetServiceResultArgs(System.Exception exception)
      : base(exception)
    {
      m_service = null;
    }

    public GetServiceResultArgs(ServiceParameter service)
      : base(true)
    {
      m_service = service;
    }

    public ServiceParameter Service
    {
      get { return m_service; }
    }

    public override string ToString()
    {
      if (Successful)
      {
        // The success constructor does not check its argument, so a successful result can still
        // hold a null service.
        if (m_service == null)
        {
          return "[no service]";
        }
        else
        {
          return "Uri = '" + m_service.URI + "'";
        }
      }
      else
      {
        return base.ToString();
      }
    }
  }
}
