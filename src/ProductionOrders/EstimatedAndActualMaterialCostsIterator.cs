/*
 * Forwards hasMoreElements and setFetchSize to the wrapped Iterator and turns each raw element
 * from nextElement into a new EstimatedAndActualMaterialCosts, so a loop checks hasMoreElements
 * before each nextElement.
 */
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
[ClassInterface(ClassInterfaceType.AutoDual)]
public class EstimatedAndActualMaterialCostsIterator
{
    private Iterator m_impl;
    public EstimatedAndActualMaterialCostsIterator(Iterator pImpl)
    {
        m_impl = pImpl;
    }
    public bool hasMoreElements()
    {
        return m_impl.hasMoreElements();
    }
    public EstimatedAndActualMaterialCosts nextElement()
    {
        return new EstimatedAndActualMaterialCosts(m_impl.nextElement());
    }
    public void setFetchSize(int iSize)
    {
        m_impl.setFetchSize(iSize);
    }
}
