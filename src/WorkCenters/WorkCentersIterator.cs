/*
 * Adapts an Iterator to yield WorkCenters: nextElement wraps each raw element in a new
 * WorkCenters, while hasMoreElements and setFetchSize only forward.
 */
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
[ClassInterface(ClassInterfaceType.AutoDual)]
public class WorkCentersIterator
{
    private Iterator m_impl;
    public WorkCentersIterator(Iterator pImpl)
    {
        m_impl = pImpl;
    }
    public bool hasMoreElements()
    {
        return m_impl.hasMoreElements();
    }
    public WorkCenters nextElement()
    {
        return new WorkCenters(m_impl.nextElement());
    }
    public void setFetchSize(int iSize)
    {
        m_impl.setFetchSize(iSize);
    }
}
