/*
 * Adapts a base Iterator to typed access: hasMoreElements and setFetchSize forward unchanged, and
 * nextElement wraps each returned BusinessObject in a new EstimatedToolRequirements.
 */
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
[ClassInterface(ClassInterfaceType.AutoDual)]
public class EstimatedToolRequirementsIterator {
    private Iterator m_impl;

    public EstimatedToolRequirementsIterator(Iterator pImpl) {
        m_impl = pImpl;
    }
    
    public bool hasMoreElements() {
        return m_impl.hasMoreElements();
    }

    public EstimatedToolRequirements nextElement() {
        return new EstimatedToolRequirements(m_impl.nextElement());
    }

    public void setFetchSize(int iSize) {
        m_impl.setFetchSize(iSize);
    }
}
