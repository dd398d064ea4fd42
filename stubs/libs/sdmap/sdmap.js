/* Stand-in for the SdMap map SDK, which can't be had here: blank. */
