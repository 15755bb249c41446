/*
 * Wraps a generic Iterator so that each nextElement result comes back as a new
 * SupplyingRelationships built on that element, while the other two methods forward unchanged.
 */
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
[ClassInterface(ClassInterfaceType.AutoDual)]
public class SupplyingRelationshipsIterator
{
    private Iterator m_impl;
    public SupplyingRelationshipsIterator(Iterator pImpl)
    {
        m_impl = pImpl;
    }
    public bool hasMoreElements()
    {
        return m_impl.hasMoreElements();
    }
    public SupplyingRelationships nextElement()
    {
        return new SupplyingRelationships(m_impl.nextElement());
    }
    public void setFetchSize(int iSize)
    {
        m_impl.setFetchSize(iSize);
    }
}
