/* Placeholder: the licensed site template's own file of this name replaces it. */
