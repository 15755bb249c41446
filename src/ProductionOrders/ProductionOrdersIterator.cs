/*
 * Wraps an adapter Iterator for COM callers: hasMoreElements and setFetchSize pass straight
 * through, and nextElement turns each raw element into a new ProductionOrders view.
 */
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
[ClassInterface(ClassInterfaceType.AutoDual)]
public class ProductionOrdersIterator
{
    private Iterator m_impl;
    public ProductionOrdersIterator(Iterator pImpl)
    {
        m_impl = pImpl;
    }
    public bool hasMoreElements()
    {
        return m_impl.hasMoreElements();
    }
    public ProductionOrders nextElement()
    {
        return new ProductionOrders(m_impl.nextElement());
    }
    public void setFetchSize(int iSize)
    {
        m_impl.setFetchSize(iSize);
    }
}
