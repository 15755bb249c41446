/*
 * Presents an adapter Iterator to COM as a cursor of ItemProductionData objects: nextElement wraps
 * each raw element anew, while hasMoreElements and setFetchSize are forwarded as they are.
 */
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
[ClassInterface(ClassInterfaceType.AutoDual)]
public class ItemProductionDataIterator
{
    private Iterator m_impl;
    public ItemProductionDataIterator(Iterator pImpl)
    {
        m_impl = pImpl;
    }
    public bool hasMoreElements()
    {
        return m_impl.hasMoreElements();
    }
    public ItemProductionData nextElement()
    {
        return new ItemProductionData(m_impl.nextElement());
    }
    public void setFetchSize(int iSize)
    {
        m_impl.setFetchSize(iSize);
    }
}
