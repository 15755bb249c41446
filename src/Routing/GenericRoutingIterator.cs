/*
 * Turns an adapter Iterator into a COM-visible cursor of GenericRouting views, creating a new
 * wrapper on each nextElement and forwarding the other two calls unchanged.
 */
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
[ClassInterface(ClassInterfaceType.AutoDual)]
public class GenericRoutingIterator
{
    private Iterator m_impl;
    public GenericRoutingIterator(Iterator pImpl)
    {
        m_impl = pImpl;
    }
    public bool hasMoreElements()
    {
        return m_impl.hasMoreElements();
    }
    public GenericRouting nextElement()
    {
        return new GenericRouting(m_impl.nextElement());
    }
    public void setFetchSize(int iSize)
    {
        m_impl.setFetchSize(iSize);
    }
}
