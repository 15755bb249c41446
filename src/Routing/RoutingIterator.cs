/*
 * Wraps an adapter Iterator so that COM clients get typed Routing objects from nextElement, with
 * hasMoreElements and setFetchSize passed straight to the wrapped iterator.
 */
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
[ClassInterface(ClassInterfaceType.AutoDual)]
public class RoutingIterator
{
    private Iterator m_impl;
    public RoutingIterator(Iterator pImpl)
    {
        m_impl = pImpl;
    }
    public bool hasMoreElements()
    {
        return m_impl.hasMoreElements();
    }
    public Routing nextElement()
    {
        return new Routing(m_impl.nextElement());
    }
    public void setFetchSize(int iSize)
    {
        m_impl.setFetchSize(iSize);
    }
}
