/* stand-in for the Windows DLLs: see README */
