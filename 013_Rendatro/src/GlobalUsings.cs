// Etxt (text identifiers) is the terminal's own enum, compiled in from 012 (see Rendatro.csproj).
global using Etxt = Pue7.Etxt;
