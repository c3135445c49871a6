/* Stand-in for the emitter program (Emissor_NFe.exe) that the main form starts when no process of
 * that name runs. It stays running until it is ended. It is native because Mono names another
 * Mono process after the runtime, while the main form looks for a process named Emissor_NFe. */
#include <unistd.h>

int main(void)
{
    for (;;)
        pause();
}
