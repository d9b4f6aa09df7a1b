/* Stand-in for Windows' user32 LoadCursorFromFileW, built into libuser32.so beside the exe.
   It loads nothing and returns the null handle, so Mono's Windows Forms shows its default cursor. */
void *LoadCursorFromFileW(const void *fileName)
{
	return 0;
}
