# Stand-in for the network label printer: listens where App.config points the program
# (127.0.0.1:9100) and appends every raw ZPL job it receives to a file, one job after another.
# Usage: python3 printer.py [file]   (default: printer-jobs.zpl in the working directory)
import socket
import sys

path = sys.argv[1] if len(sys.argv) > 1 else "printer-jobs.zpl"
server = socket.socket()
server.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
server.bind(("127.0.0.1", 9100))
server.listen()
while True:
    connection, _ = server.accept()
    job = b""
    with connection:
        while chunk := connection.recv(65536):
            job += chunk
    with open(path, "ab") as jobs:
        jobs.write(job + b"\n")
