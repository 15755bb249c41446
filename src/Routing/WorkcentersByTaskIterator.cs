/*
 * Adapts a generic Iterator so that each nextElement comes back as a new WorkcentersByTask built
 * through its BusinessObject constructor; hasMoreElements and setFetchSize pass straight through.
 */
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
[ClassInterface(ClassInterfaceType.AutoDual)]
public class WorkcentersByTaskIterator
{
    private Iterator m_impl;
    public WorkcentersByTaskIterator(Iterator pImpl)
    {
        m_impl = pImpl;
    }
    public bool hasMoreElements()
    {
        return m_impl.hasMoreElements();
    }
    public WorkcentersByTask nextElement()
    {
        return new WorkcentersByTask(m_impl.nextElement());
    }
    public void setFetchSize(int iSize)
    {
        m_impl.setFetchSize(iSize);
    }
}
