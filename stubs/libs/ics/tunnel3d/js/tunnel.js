/* Stand-in for the 3D tunnel renderer, which can't be had here: blank. */
