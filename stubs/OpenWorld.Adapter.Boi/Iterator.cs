// Adapter replacement: part of the stand-in for Baan's OpenWorld.Adapter.Boi, written from its callers.
using System;
using System.Collections.Generic;

namespace OpenWorld.Adapter.Boi
{
    public class Iterator
    {
        private readonly List<BusinessObject> m_elements;
        private int m_next;

        internal Iterator(List<BusinessObject> elements)
        {
            m_elements = elements;
        }

        public bool hasMoreElements()
        {
            return m_next < m_elements.Count;
        }

        public BusinessObject nextElement()
        {
            if (m_next >= m_elements.Count)
                throw new InvalidOperationException("The iterator has no more elements.");
            return m_elements[m_next++];
        }

        // The stand-in server hands over every row at once, so there is no fetch size to keep.
        public void setFetchSize(int size)
        {
        }
    }
}
