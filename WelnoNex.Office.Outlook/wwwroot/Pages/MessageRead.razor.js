// Scripts of the MessageRead page: none yet.
export {};
