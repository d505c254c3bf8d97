/* Stand-in for wininet.dll's DeleteUrlCacheEntry, which the Map dialog calls
   before it navigates to a map page. There is no browser cache here, so it
   deletes nothing and reports success (TRUE). Built as libwininet.so, where
   mono looks for "wininet.dll". */
long DeleteUrlCacheEntry(const char *lpszUrlName)
{
    (void)lpszUrlName;
    return 1;
}
