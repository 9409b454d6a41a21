/* Stand-in for the Android store's native billing plugin "javabridge" (AndroidInApp.cs imports it).
   The store can't be had here: each call starts nothing and confirms nothing, so no purchase ever
   completes and the game stays unpaid. */
void semmi(void) {}
void buy1m(void) {}
void buy10m(void) {}
void buy100m(void) {}
void buy50m(void) {}
void buy100mstation(void) {}
void buystation(void) {}
