/*
 * Stand-in for Netapi32.dll's NetMessageBufferSend, the Windows messenger call with which the main
 * window tells the other computers sharing a customer that it took write access (CustomerDetail's
 * netSend). Built into libnetapi32.so by netapi32.targets and mapped for Mono by the <dllmap> in the
 * program's config.
 *
 * There is no messenger service here to carry a message to another computer, so every recipient is
 * answered as Windows answers one whose messenger is not running: NERR_NameNotFound.
 */
#define NERR_NameNotFound 2273

int NetMessageBufferSend(const void *servername, const void *msgname, const void *fromname,
                         const void *buf, unsigned int buflen)
{
    return NERR_NameNotFound;
}
