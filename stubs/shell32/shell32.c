/* Stand-in for SHGetFileInfo of the Windows shell (Shell32.dll), which FrmEnclosure.GetFileIcon
   P/Invokes and which does not exist under Mono. It finds no icon and answers 0, so the attachment
   list shows its files without icons. Built by OrderUI.csproj, mapped by OrderUI.exe.config. */
int SHGetFileInfo(const char *path, unsigned int attributes, void *info, unsigned int size, unsigned int flags)
{
    return 0;
}
