/*
 * Exposes an adapter Iterator to COM as a typed cursor: nextElement wraps each raw element in a
 * fresh ProductionPlanning, and the other two calls pass straight through.
 */
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
[ClassInterface(ClassInterfaceType.AutoDual)]
public class ProductionPlanningIterator
{
    private Iterator m_impl;
    public ProductionPlanningIterator(Iterator pImpl)
    {
        m_impl = pImpl;
    }
    public bool hasMoreElements()
    {
        return m_impl.hasMoreElements();
    }
    public ProductionPlanning nextElement()
    {
        return new ProductionPlanning(m_impl.nextElement());
    }
    public void setFetchSize(int iSize)
    {
        m_impl.setFetchSize(iSize);
    }
}
