/* Stand-in for the Face module's face event script, which comes from outside this project: blank. */
