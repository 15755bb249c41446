/*
 * Wraps an untyped Iterator so each nextElement result comes back as a new ItemPurchaseData built
 * through its BusinessObject constructor; hasMoreElements and setFetchSize forward unchanged.
 */
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
[ClassInterface(ClassInterfaceType.AutoDual)]
public class ItemPurchaseDataIterator
{
    private Iterator m_impl;
    public ItemPurchaseDataIterator(Iterator pImpl)
    {
        m_impl = pImpl;
    }
    public bool hasMoreElements()
    {
        return m_impl.hasMoreElements();
    }
    public ItemPurchaseData nextElement()
    {
        return new ItemPurchaseData(m_impl.nextElement());
    }
    public void setFetchSize(int iSize)
    {
        m_impl.setFetchSize(iSize);
    }
}
