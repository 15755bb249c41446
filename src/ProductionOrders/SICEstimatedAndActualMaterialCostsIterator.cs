/*
 * Adapts an adapter Iterator for COM callers: hasMoreElements and setFetchSize pass straight
 * through, and nextElement wraps each raw element in a new SICEstimatedAndActualMaterialCosts.
 */
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
[ClassInterface(ClassInterfaceType.AutoDual)]
public class SICEstimatedAndActualMaterialCostsIterator
{
    private Iterator m_impl;
    public SICEstimatedAndActualMaterialCostsIterator(Iterator pImpl)
    {
        m_impl = pImpl;
    }
    public bool hasMoreElements()
    {
        return m_impl.hasMoreElements();
    }
    public SICEstimatedAndActualMaterialCosts nextElement()
    {
        return new SICEstimatedAndActualMaterialCosts(m_impl.nextElement());
    }
    public void setFetchSize(int iSize)
    {
        m_impl.setFetchSize(iSize);
    }
}
