/*
 * Adapts a generic Iterator so that each element comes back wrapped as a Machines record, while
 * the end check and the fetch size pass straight through.
 */
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
[ClassInterface(ClassInterfaceType.AutoDual)]
public class MachinesIterator
{
    private Iterator m_impl;
    public MachinesIterator(Iterator pImpl)
    {
        m_impl = pImpl;
    }
    public bool hasMoreElements()
    {
        return m_impl.hasMoreElements();
    }
    public Machines nextElement()
    {
        return new Machines(m_impl.nextElement());
    }
    public void setFetchSize(int iSize)
    {
        m_impl.setFetchSize(iSize);
    }
}
