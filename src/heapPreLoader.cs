using UnityEngine;

//this class pre-allocates some heap space so Unity has a nice contiguous chunk of memory it can use without
//needing to ask the OS for more. in other words it speeds up GC_ALLOC and helps avoid mid game GCs

public class heapPreLoader : MonoBehaviour
{

    heapPreLoader() //weird constructor form so I can do pre-constructor stuff
    {
        if (platformController.doHeapPreAlloc)
        {
            // heapSize is in megabytes, allocated as 1 KB blocks, so a heapSize of 64 gives 65536
            // blocks.
            int numBlocks = platformController.heapSize * 1024;

            object[] bigArray = new object[numBlocks];

            for (int i = 0; i < numBlocks; i++)
            {
                bigArray[i] = new byte[1024];
            }
            // The blocks are dropped at once; only the act of allocating them was wanted.
            bigArray = null;
        }
    }

}
