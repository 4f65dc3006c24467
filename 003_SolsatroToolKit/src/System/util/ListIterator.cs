/*
 * Walks an ArrayList with a cursor between elements; Next and Previous move it and record in
 * lastRet the index Remove deletes.
 */
using System.Collections;

namespace System.util
{
    
    public class ListIterator
    {
            private ArrayList col;
            private int cursor=0, lastRet=-1;

        public ListIterator(ArrayList col)
        {
            this.col=col;
        }

        public bool HasNext() 
        {
	        return (cursor != col.Count);
        }

        public Object Next() 
        {
            Object next = col[cursor];
	        lastRet = cursor++;
	        return next;
        }

        public Object Previous() 
        {
	        int i = cursor - 1;
	        Object previous = col[i];
	        lastRet = cursor = i;
	        return previous;
        }

        public void Remove() 
        {
	        if (lastRet == -1) throw new InvalidOperationException();
	        col.RemoveAt(lastRet);
	        // After Next the removed item sat before the cursor, so the cursor steps back; after
	        // Previous lastRet equals cursor and it stays.
	        if (lastRet < cursor) cursor--;
	        lastRet = -1;
        }
    }
}
