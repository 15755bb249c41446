/*
 * Adapts an untyped Iterator by wrapping each nextElement result in a new LinkedOrderLineData,
 * while hasMoreElements and setFetchSize pass straight through.
 */
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
[ClassInterface(ClassInterfaceType.AutoDual)]
public class LinkedOrderLineDataIterator
{
    private Iterator m_impl;
    public LinkedOrderLineDataIterator(Iterator pImpl)
    {
        m_impl = pImpl;
    }
    public bool hasMoreElements()
    {
        return m_impl.hasMoreElements();
    }
    public LinkedOrderLineData nextElement()
    {
        return new LinkedOrderLineData(m_impl.nextElement());
    }
    public void setFetchSize(int iSize)
    {
        m_impl.setFetchSize(iSize);
    }
}
